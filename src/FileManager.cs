/*
 * Handles the program's two file writes and one read. The generated JavaScript goes to the path
 * given at construction, while the form's selections are stored as XML in Resume.xml in the
 * application's base directory. The resume methods are static and need no instance, and exceptions
 * from the file or serializer pass to the caller.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace RemoteProxy
{
    public class FileManager
    {
        public const string FILE_RESUME = "Resume.xml";

        #region constructors
        public FileManager(string outputPath)
        {
            OutputPath = outputPath;
        }
        #endregion

        #region methods
        public void Save(string javaScript)
        {
            // StreamWriter replaces any existing file, and WriteLine adds a line break after the
            // script.
            using (StreamWriter sw = new StreamWriter(OutputPath))
            {
                sw.WriteLine(javaScript);
            }
        }

        public static void Save(Resume resume)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + FILE_RESUME;
            XmlSerializer serializer = new XmlSerializer(typeof(Resume));
            using (TextWriter textWriter = new StreamWriter(path))
            {
                serializer.Serialize(textWriter, resume);
            }
        }

        public static Resume Load()
        {
            // This instance is returned unchanged when no resume file exists, so every property is
            // null.
            Resume resume = new Resume();
            string path = AppDomain.CurrentDomain.BaseDirectory + FILE_RESUME;
            if (File.Exists(path))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Resume));
                using (TextReader textReader = new StreamReader(path))
                {
                    resume = (Resume)serializer.Deserialize(textReader);
                }
            }
            return resume;
        }
        #endregion


        #region properties
        public string OutputPath
        {
            get { return _outputPath; }
            set { _outputPath = value; }
        }
        #endregion



        private string _outputPath;
    }
}
