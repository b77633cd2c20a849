/*
 * Carries the outcome of a download to completion handlers as two read-only flags, set once by a
 * constructor and never changed afterwards.
 */
using System;

namespace Downloader
{
    public class DownloadCompleteEventArgs : EventArgs
    {
        private bool _isSuccessfull;
        private bool _isAborted;

        public DownloadCompleteEventArgs(bool isSuccessfull, bool isAborted)
        {
            _isSuccessfull = isSuccessfull;
            _isAborted = isAborted;
        }

        /// <summary>
        /// The aborted flag is left at its default of false here.
        /// </summary>
        public DownloadCompleteEventArgs(bool isSuccessfull)
        {
            _isSuccessfull = isSuccessfull;
        }

        /// <summary>
        /// With no arguments the outcome is a successful, non-aborted download.
        /// </summary>
        public DownloadCompleteEventArgs()
            : this(true, false)
        { }

        public bool IsSuccessfull
        {
            get
            {
                return _isSuccessfull;
            }
        }

        public bool IsAborted
        {
            get
            {
                return _isAborted;
            }
        }
    }
}
