using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GlobalCommon.ResourceStrings
{
    /// <summary>
    /// The texts of the language file Resource/Language.xml beside the program:
    /// &lt;Messages&gt;&lt;Message key="..."&gt;text&lt;/Message&gt;...&lt;/Messages&gt;.
    /// </summary>
    public class MessageTable
    {
        public const string LanguageFile = "Language.xml";

        private static MessageTable _instance;
        private readonly Dictionary<string, string> _messages = new Dictionary<string, string>();
        private readonly bool _available;

        internal MessageTable(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (XmlElement e in doc.SelectNodes("/Messages/Message"))
                {
                    _messages[e.GetAttribute("key")] = e.InnerText;
                }
                _available = true;
            }
            catch (Exception)
            {
                _available = false;
            }
        }

        /// <summary>The language file beside the program, read once.</summary>
        public static MessageTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new MessageTable(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resource"), LanguageFile));
            }
            return _instance;
        }

        /// <summary>Whether the language file was found and read.</summary>
        public bool IsAvailable()
        {
            return _available;
        }

        /// <summary>The key's text with {0}, {1}... replaced by args; the key itself when it has none.</summary>
        public string GetMessage(string key, params string[] args)
        {
            string text;
            if (!_messages.TryGetValue(key, out text))
            {
                return key;
            }
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }
    }
}
