/*
 * Fetches files and short text over HTTP for the recovery flow, and writes progress and errors to
 * the console through its own TextUi. DownloadByAsync starts a WebClient file download, then pumps
 * Windows Forms events until the completion handler raises _downloadComplete. Meanwhile the
 * progress handler redraws one console row. A failure is recorded in Exception and _error, and the
 * method reports it by returning false. GetLinkForSetupFile reads a small text resource and ends
 * the process on failure, while UrlExists probes a URL with a HEAD request.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace UctRecov
{
    //stahuje soubory
    public class DownloadService
    {
        /// <summary>
        /// Created lazily on the first DownloadByAsync call and kept for later calls.
        /// </summary>
        private WebClient _webClient;
        private TextUi _ui;

        /// <summary>
        /// Set by the completion handler and polled by DownloadByAsync's wait loop. It is reset to
        /// false after each wait, so the next download waits again.
        /// </summary>
        private bool _downloadComplete;
        /// <summary>
        /// Set either by an exception thrown while starting the download or by a failed completion
        /// event. DownloadByAsync returns false whenever it is set.
        /// </summary>
        private bool _error;

        /// <summary>
        /// Holds the error from a failed download. Main reads its InnerException or Message when
        /// DownloadByAsync returns false.
        /// </summary>
        public Exception Exception { get; set; }


        public DownloadService()
        {
            _ui = new TextUi();
        }

        public string CompleteUrl()
        {
            return null;
        }

        /// <summary>
        /// Stahuje asynchronně
        /// </summary>
        public bool DownloadByAsync(string url, string localPath)
        {
            if (_webClient == null)
            {
                _webClient = new WebClient();
            }

            try
            {
                _webClient.DownloadProgressChanged += _webClient_DownloadProgressChanged;
                _webClient.DownloadFileCompleted += _webClient_DownloadFileCompleted;

                _webClient.DownloadFileAsync(new Uri(url), localPath);

                // The method blocks here instead of returning. DoEvents lets queued work run
                // between checks until the completion handler sets the flag.
                while (!_downloadComplete)
                {
                    Application.DoEvents();

                }

                _downloadComplete = false;
            }
            catch (Exception ex)
            {
                // Only errors thrown while starting the transfer land here, for example a
                // malformed URL rejected by new Uri. Errors during the transfer arrive through the
                // completion event instead.
                Exception = ex;
                _error = true;
            }

            if (_error)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stažení souboru doběhlo
        /// </summary>
        private void _webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // On failure the error is stored for DownloadByAsync and Main. On success, two blank
            // lines move past the progress row before the completion message.
            if (e.Error != null)
            {
                Exception = e.Error;
                _error = true;
            }
            else
            {
                _ui.ShowEmptyRow();
                _ui.ShowEmptyRow();
                _ui.ShowMessage("... ", "Stahování bylo dokončeno", " ...");
            }

            // Až po zapsání chyby, čekající smyčka v DownloadByAsync ji pak uvidí
            _downloadComplete = true;

            Thread.Sleep(100);
        }

        private void _webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            // Each event rewrites the row the TextUi remembered, for example "Staženo 42% [10240]
            // bytů", so the figures update in place instead of scrolling.
            _ui.ShowMessageOnTheSameLine("    ", string.Format("\rStaženo {0}% [{1}] bytů", e.ProgressPercentage, e.BytesReceived), null);
        }

        public void DownloadSync(string url, string localPath)
        {
        }

        /// <summary>
        /// Stahuje string obsah URL
        /// </summary>
        public string GetLinkForSetupFile(string url)
        {
            string result = "";

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    result = webClient.DownloadString(url);
                }
            }
            catch (Exception ex)
            {

                // Any failure ends the whole process with exit code -1 after the user presses
                // Enter, so callers only ever receive the downloaded text.
                _ui.ShowEmptyRow();
                _ui.ShowMessage("", $"Chyba:\r\n{ex.Message}", null);
                _ui.WaitForKeypress();
                Environment.Exit(-1);
            }

            return result;
        }

        /// <summary>
        /// Kontrola dostupnosti URL
        /// </summary>
        public bool UrlExists(string url)
        {
            HttpWebResponse response = null;

            // A HEAD request asks only for headers, so the check does not transfer the file body.
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "HEAD";

            bool isExist = false;

            try
            {
                response = (HttpWebResponse)request.GetResponse();
                isExist = true;
            }
            catch (WebException)
            {
                // HttpWebRequest reports error statuses such as 404 as a WebException, so those
                // and connection failures count as not existing. Other exception types propagate
                // to the caller.
                isExist = false;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }

            return isExist;
        }

    }
}
