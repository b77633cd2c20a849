/*
 * Carries an exception and a message text to download-error handlers; both are stored exactly as
 * passed, so either can be null.
 */
using System;

namespace Downloader
{
    public class DownloadErrorEventArgs : EventArgs
    {

        private Exception ex;
        private string message;

        public DownloadErrorEventArgs(Exception ex, string message)
        {
            this.ex = ex;
            this.message = message;
        }

        public Exception Exception
        {
            get
            {
                return ex;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
        }

    }
}
