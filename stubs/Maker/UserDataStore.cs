// Stand-in for the maker's WinForms library (Calnoza.WinForms): the user settings store behind AppUtils.UserData,
// kept in an XML file in the user AppData folder and written on every change so values survive between runs.
// String arrays are stored as one <item> element per string, so no separator is needed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Calnoza.WinForms
{
    public class UserDataStore
    {
        readonly object _Lock = new object();
        readonly Dictionary<string, object> _Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public UserDataStore(string fileName)
        {
            FileName = fileName;
            Load();
        }

        public string FileName { get; private set; }

        public string asString(string key)
        {
            string value;
            if (!TryGetString(key, out value))
                throw new KeyNotFoundException("No user setting named '" + key + "'.");
            return value;
        }

        public string asString(string key, string defaultValue)
        {
            string value;
            return TryGetString(key, out value) ? value : defaultValue;
        }

        public bool asBool(string key, bool defaultValue)
        {
            string value;
            bool result;
            if (TryGetString(key, out value) && bool.TryParse(value, out result))
                return result;
            return defaultValue;
        }

        public int asInt(string key, int defaultValue)
        {
            string value;
            int result;
            if (TryGetString(key, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        public double asDouble(string key, double defaultValue)
        {
            string value;
            double result;
            if (TryGetString(key, out value) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        public string[] asStringArray(string key)
        {
            lock (_Lock)
            {
                object value;
                if (!_Values.TryGetValue(key, out value))
                    return new string[0];
                var array = value as string[];
                if (array != null)
                    return (string[])array.Clone();
                var text = value as string;
                return string.IsNullOrEmpty(text) ? new string[0] : new[] { text };
            }
        }

        public void SetValue(string key, object value)
        {
            object stored;
            if (value == null)
                stored = "";
            else if (value is string[])
                stored = ((string[])value).Select(s => s ?? "").ToArray();
            else if (value is IEnumerable<string> && !(value is string))
                stored = ((IEnumerable<string>)value).Select(s => s ?? "").ToArray();
            else if (value is IFormattable)
                stored = ((IFormattable)value).ToString(value is double || value is float ? "R" : null, CultureInfo.InvariantCulture);
            else
                stored = value.ToString();

            lock (_Lock)
            {
                _Values[key] = stored;
                Save();
            }
        }

        bool TryGetString(string key, out string value)
        {
            lock (_Lock)
            {
                object stored;
                value = null;
                if (!_Values.TryGetValue(key, out stored))
                    return false;
                var array = stored as string[];
                value = array != null ? string.Join(Environment.NewLine, array) : (string)stored;
                return true;
            }
        }

        void Load()
        {
            if (!File.Exists(FileName))
                return;
            try
            {
                var doc = XDocument.Load(FileName);
                foreach (var entry in doc.Root.Elements("entry"))
                {
                    var key = (string)entry.Attribute("key");
                    if (string.IsNullOrEmpty(key))
                        continue;
                    if ((string)entry.Attribute("type") == "array")
                        _Values[key] = entry.Elements("item").Select(i => i.Value).ToArray();
                    else
                        _Values[key] = entry.Value;
                }
            }
            catch (Exception)
            {
                // An unreadable settings file starts empty; it is rewritten on the next change.
            }
        }

        void Save()
        {
            var root = new XElement("settings");
            foreach (var pair in _Values.OrderBy(p => p.Key, StringComparer.OrdinalIgnoreCase))
            {
                var array = pair.Value as string[];
                if (array != null)
                    root.Add(new XElement("entry", new XAttribute("key", pair.Key), new XAttribute("type", "array"),
                        array.Select(s => new XElement("item", s))));
                else
                    root.Add(new XElement("entry", new XAttribute("key", pair.Key), (string)pair.Value));
            }
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                var temp = FileName + ".tmp";
                new XDocument(root).Save(temp);
                if (File.Exists(FileName))
                    File.Delete(FileName);
                File.Move(temp, FileName);
            }
            catch (Exception)
            {
                // Settings that can't be written stay in memory for this session.
            }
        }
    }
}
