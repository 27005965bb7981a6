using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace UTime
{
    public class Config
    {
        public int Timeout = 60;
        public List<string> SntpServerList = new List<string>();
        public List<string> TimeServerList = new List<string>();
        public List<string> DaytimeServerList = new List<string>();
        public List<string> HtpServerList = new List<string>();
        public bool Verbose = false;

        /// <summary>
        /// Kept out of the XML; TryLoad fills it in after loading so that Save knows which file to
        /// write back to.
        /// </summary>
        [XmlIgnore]
        public string Path;

        /// <summary>
        /// The path argument is used only when c.Path is null or empty, so a config returned by
        /// TryLoad is saved to the file it came from; FileMode.Create overwrites any existing file.
        /// </summary>
        public static void Save(Config c, string path)
        {
            var ser = new XmlSerializer(typeof (Config));
            if (!string.IsNullOrEmpty(c.Path))
            {
                path = c.Path;
            }
            using (var file = new FileStream(path, FileMode.Create))
            {
                ser.Serialize(file, c);
            }
        }

        public static Config Load(string path)
        {
            var ser = new XmlSerializer(typeof(Config));
            using (var file = new FileStream(path, FileMode.Open))
            {
                // DTD declarations are skipped and no external resources are resolved while
                // reading.
                var settings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Ignore,
                    XmlResolver = null
                };
                using (var reader = XmlReader.Create(file, settings))
                {
                    return (Config)ser.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Paths are tried in order, and the first existing file that deserializes wins; any
        /// exception from Load moves on to the next path.
        /// </summary>
        public static Config TryLoad(params string[] paths)
        {
            foreach (var p in paths)
            {
                if (File.Exists(p))
                {
                    try
                    {
                        var c = Load(p);
                        c.Path = p;
                        return c;
                    }
                    catch
                    {
                        //Do another
                    }
                    
                }
            }
            // Falls back to defaults with a null Path, so Save then uses its path argument.
            return new Config();
        }
    }
}
