// Stand-in for the outside content-review service (an AI text censor reached over the
// internet), which can't be had here. It reviews the text locally against the words listed in
// the program's appSettings key "text_review_words" (separated by commas): text containing one
// of them is refused, with the word in the message; any other text passes.
using System;
using System.Configuration;

namespace EVLAVAN.HR.Upload.BaiduAi
{
    public static class TextReview
    {
        /// <summary>
        /// Reviews the text; false when it is refused, with the reason in message.
        /// </summary>
        public static bool SpamV2(string text, ref string message)
        {
            string words = ConfigurationManager.AppSettings["text_review_words"];
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(words))
            {
                return true;
            }
            foreach (string word in words.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string w = word.Trim();
                if (w.Length > 0 && text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    message = "不合规：含有“" + w + "”";
                    return false;
                }
            }
            return true;
        }
    }
}
