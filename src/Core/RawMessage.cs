using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// A message whose text is the format text kept under its main module, sub module and code,
    /// filled with its parameters in the order they were added.
    /// </summary>
    public class RawMessage
    {
        /// <summary>
        /// The texts of the embedded MessageTexts.txt, one line a message: "main.sub.code=text".
        /// </summary>
        private static readonly Dictionary<string, string> texts = LoadTexts();

        private readonly List<string> parameters = new List<string>();

        public RawMessage(Severity severity)
        {
            Severity = severity;
        }

        public Severity Severity { get; }

        public string ModuleName { get; set; }

        public int MainModuleNumber { get; set; }

        public int SubModuleNumber { get; set; }

        public int MessageCode { get; set; }

        public DialogFormat DialogFormat { get; set; }

        public void AddParameter(string parameter)
        {
            parameters.Add(parameter);
        }

        public string Text
        {
            get
            {
                string key = MainModuleNumber + "." + SubModuleNumber + "." + MessageCode;
                return string.Format(CultureInfo.InvariantCulture, texts[key], parameters.ToArray());
            }
        }

        private static Dictionary<string, string> LoadTexts()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (Stream stream = typeof(RawMessage).Assembly.GetManifestResourceStream("MessageTexts.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        result[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }

            return result;
        }
    }
}
