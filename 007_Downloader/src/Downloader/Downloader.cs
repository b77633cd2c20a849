/*
 * Runs one HTTP download at a time on a background thread, copying the response to DownloadPath in
 * 8192-byte chunks. Start refuses while a run is active and joins any earlier worker. Stop raises
 * a flag that the copy loop checks and aborts the request the worker stored in _request. All three
 * events are raised on the worker thread, so handlers that touch controls must marshal to the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;

namespace Downloader
{
    /// <summary>
    /// Downloads FileURL into DownloadPath on a worker thread. Stop aborts the transfer and keeps
    /// what arrived; Resume asks the server for the rest (HTTP Range) and appends it.
    /// </summary>
    public class Downloader : Component
    {
        private Thread _worker;
        private HttpWebRequest _request;
        /// <summary>
        /// Set by the caller's thread and read by the worker between chunks, hence volatile.
        /// </summary>
        private volatile bool _stopRequested;
        private volatile bool _isRunning;

        public string DownloadPath { get; set; }
        public string FileURL { get; set; }
        public string ProxyURL { get; set; }
        public string LoginUsername { get; set; }
        public string LoginPassword { get; set; }

        public bool IsRunning { get { return _isRunning; } }

        public event EventHandler<DownloadProgressEventArgs> DownloadProgressChanged;
        public event EventHandler<DownloadErrorEventArgs> DownloadError;
        public event EventHandler<DownloadCompleteEventArgs> DownloadCompleted;

        public void TryDownload()
        {
            Start(false);
        }

        public void Resume()
        {
            Start(true);
        }

        public void Stop()
        {
            _stopRequested = true;
            _isRunning = false;
            // Read once into a local, since the worker clears _request in its finally block.
            HttpWebRequest request = _request;
            if (request != null) request.Abort();
        }

        private void Start(bool resume)
        {
            if (_isRunning) return;
            // Stop clears _isRunning at once, so an old worker may still be closing the file;
            // waiting here keeps two workers off it.
            if (_worker != null) _worker.Join();
            _stopRequested = false;
            _isRunning = true;
            _worker = new Thread(() => Download(resume));
            _worker.IsBackground = true;
            _worker.Start();
        }

        private void Download(bool resume)
        {
            try
            {
                // Example: resuming over a 1000-byte file sets done to 1000 and asks for the bytes
                // from 1000 on.
                long done = (resume && File.Exists(DownloadPath)) ? new FileInfo(DownloadPath).Length : 0L;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(FileURL);
                if (!string.IsNullOrEmpty(ProxyURL)) request.Proxy = new WebProxy(ProxyURL);
                if (!string.IsNullOrEmpty(LoginUsername)) request.Credentials = new NetworkCredential(LoginUsername, LoginPassword);
                if (done > 0) request.AddRange(done);
                _request = request;
                // Covers a Stop that came before _request was set, when there was nothing to
                // abort.
                if (_stopRequested) return;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Example: a 206 reply with Content-Length 500 gives a total of 1500 and
                    // appends; a 200 reply resets done, so the file is rewritten; an unknown
                    // length gives a total of 0.
                    if (response.StatusCode != HttpStatusCode.PartialContent) done = 0L;
                    long total = response.ContentLength < 0 ? 0L : done + response.ContentLength;
                    using (Stream input = response.GetResponseStream())
                    using (FileStream output = new FileStream(DownloadPath, done > 0 ? FileMode.Append : FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[8192];
                        int read;
                        while (!_stopRequested && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                            done += read;
                            OnProgress(done, total);
                        }
                    }
                    // A stopped run raises no completion event.
                    if (_stopRequested) return;
                    // With no Content-Length the total is known only now.
                    if (total == 0) OnProgress(done, done);
                }
                _isRunning = false;
                if (DownloadCompleted != null) DownloadCompleted(this, new DownloadCompleteEventArgs(true));
            }
            catch (Exception ex)
            {
                // An abort asked for by Stop is no error.
                if (_stopRequested) return;
                _isRunning = false;
                if (DownloadError != null) DownloadError(this, new DownloadErrorEventArgs(ex, ex.Message));
            }
            finally
            {
                // Runs on every exit, early returns included, so Start never sees a stale request
                // or a running flag left set.
                _request = null;
                _isRunning = false;
            }
        }

        private void OnProgress(long bytesRead, long totalBytes)
        {
            if (DownloadProgressChanged != null) DownloadProgressChanged(this, new DownloadProgressEventArgs(bytesRead, totalBytes));
        }
    }
}
