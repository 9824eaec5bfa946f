/*
 * A console downloader that remembers the cursor position at construction and rewrites a progress
 * line there while a WebClient saves _url to _output. DownloadbyAsync spins on
 * Application.DoEvents until the progress handler sees 100 percent or the completion event fires,
 * then prints a completion message. GetLink and UrlExists are standalone helpers that need no URL
 * in the constructor. Unlike the DownloadService version, GetLink lets exceptions reach the
 * caller.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace UctRecov
{
    public class LegacyDownloader
    {
        private string _url;
        private string _output;

        /// <summary>
        /// Cursor column and row captured when the instance is created. Every progress update jumps
        /// back here, so the same console line is overwritten.
        /// </summary>
        private int _left;
        private int _top;

        private bool _downloadComplete;

        /// <summary>
        /// Needed before DownloadbyAsync, which reads _url and _output. The parameterless
        /// constructor leaves both null.
        /// </summary>
        public LegacyDownloader(string url, string output)
        {
            _url = url;
            _output = output;
            _left = Console.CursorLeft;
            _top = Console.CursorTop;
            Console.CursorVisible = false;
            _downloadComplete = false;
            Console.SetCursorPosition(_left, _top);
        }

        public LegacyDownloader()
        {
            _left = Console.CursorLeft;
            _top = Console.CursorTop;
            Console.CursorVisible = false;
            _downloadComplete = false;
            Console.SetCursorPosition(_left, _top);
        }

        public void DownloadbyAsync()
        {
            using (var wc = new WebClient())
            {
                wc.DownloadProgressChanged += Wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += Wc_DownloadFileCompleted;

                wc.DownloadFileAsync(new Uri(_url), _output);

                // Polls the flag that either handler sets. DoEvents lets pending events run
                // between checks.
                while (!_downloadComplete)
                {
                    Application.DoEvents();

                }

                // Reset so that a second call on the same instance waits again.
                _downloadComplete = false;
            }
            Console.WriteLine();
            Console.WriteLine("Stahování bylo dokončeno ...");
            Thread.Sleep(1000);
        }

        private void Wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {

            Console.SetCursorPosition(_left, _top);

            Console.Write("\rStaženo {0}% [{1}] bytes", e.ProgressPercentage, e.BytesReceived);

            // The wait can end as soon as the reported percentage reaches 100, without waiting for
            // the completion event.
            if (e.ProgressPercentage == 100)
            {
                _downloadComplete = true;
            }
        }

        /// <summary>
        /// Stažení skončilo, i bez délky obsahu, chybou nebo zrušením
        /// </summary>
        private void Wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _downloadComplete = true;
        }

        /// <summary>
        /// Stahuje string obsah URL
        /// </summary>
        public string GetLink(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                // Network errors are not caught here and propagate to the caller.
                return webClient.DownloadString(url);
            }
        }

        public bool UrlExists(string url)
        {
            HttpWebResponse response = null;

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
                // This is the same HEAD probe as DownloadService.UrlExists: any WebException,
                // including an error status, yields false.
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
