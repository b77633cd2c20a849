/*
 * Carries a progress snapshot to handlers: bytes read so far, total bytes and an optional message,
 * all fixed at construction and exposed read-only.
 */
using System;

namespace Downloader
{
    public class DownloadProgressEventArgs : EventArgs
    {
        private long _totalBytes;
        private long _bytesRead;
        private string _message;

        public DownloadProgressEventArgs(long bytesRead, long totalBytes, string message)
        {
            _totalBytes = totalBytes;
            _message = message;
            _bytesRead = bytesRead;
        }

        /// <summary>
        /// Without a message the message becomes an empty string rather than null.
        /// </summary>
        public DownloadProgressEventArgs(long bytesRead, long totalBytes)
            : this(bytesRead, totalBytes, string.Empty)
        { }

        /// <summary>
        /// With no arguments both counts are zero, so handlers see zero of zero bytes.
        /// </summary>
        public DownloadProgressEventArgs()
            : this(0L, 0L)
        { }

        public long BytesRead
        {
            get
            {
                return _bytesRead;
            }
        }

        public long TotalBytes
        {
            get
            {
                return _totalBytes;
            }
        }

        public string Message
        {
            get
            {
                return _message;
            }
        }
    }
}
