/*
 * Sends an XML document to the ePodání validation service and turns the reply into a list of
 * errors. ValidateAsync posts the text and retries transport failures and timeouts up to
 * MaxRetries times with a fixed delay. It then passes the body of a successful response to Parse,
 * which turns each un-namespaced chyba element into one error holding its formular and kod
 * attributes and its text. An empty list means IsOk is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dalrabex.Logging;

namespace Dalrabex.Helpers.CsszValidationWS
{
    public class EPodaniValidaceChyba
    {
        public string FormularIdentifikace { get; set; }
        public string Kod { get; set; }
        public string Popis { get; set; }
    }

    public class EPodaniValidaceResult
    {
        public List<EPodaniValidaceChyba> Errors { get; set; } = new List<EPodaniValidaceChyba>();
        public bool IsOk => Errors.Count == 0;
    }

    /// <summary>
    /// Klient validační služby ČSSZ: pošle XML (POST, application/xml) a přečte odpověď
    /// &lt;validace&gt;&lt;chyba formular="…" kod="…"&gt;popis&lt;/chyba&gt;&lt;/validace&gt;.
    /// </summary>
    public class EPodaniValidaceClient
    {
        private readonly EPodaniValidaceOptions _options;

        // validator: XSD validátor volajícího; schéma kontroluje služba sama, klient jej nepotřebuje
        public EPodaniValidaceClient(EPodaniValidaceOptions options, XmlValidationHelper validator)
        {
            _options = options;
        }

        public async Task<EPodaniValidaceResult> ValidateAsync(string xml)
        {
            // TimeoutSeconds must be positive, because HttpClient rejects a zero or negative
            // Timeout.
            using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(_options.TimeoutSeconds) })
            {
                // Filter example: with MaxRetries 2, failures at attempts 0 and 1 are logged and
                // retried, and a failure at attempt 2 is rethrown, so at most three POSTs are
                // made. A non-2xx status counts as a failure through EnsureSuccessStatusCode. An
                // XmlException from Parse is not retried.
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        var content = new StringContent(xml, Encoding.UTF8, "application/xml");
                        var response = await http.PostAsync(_options.Url, content);
                        response.EnsureSuccessStatusCode();
                        return Parse(await response.Content.ReadAsStringAsync());
                    }
                    catch (Exception ex) when ((ex is HttpRequestException || ex is TaskCanceledException) && attempt < _options.MaxRetries)
                    {
                        Logger.Warn($"CSSZ validační služba: pokus {attempt + 1} selhal ({ex.Message}), opakuji.");
                        await Task.Delay(_options.RetryDelayMs);
                    }
                }
            }
        }

        private static EPodaniValidaceResult Parse(string body)
        {
            var result = new EPodaniValidaceResult();

            foreach (var chyba in XDocument.Parse(body).Descendants("chyba"))
            {
                result.Errors.Add(new EPodaniValidaceChyba
                {
                    FormularIdentifikace = (string)chyba.Attribute("formular"),
                    Kod = (string)chyba.Attribute("kod"),
                    Popis = chyba.Value
                });
            }

            return result;
        }
    }
}
