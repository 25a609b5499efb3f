/*
 * Holds the four label texts that Form1 saves to and restores from Resume.xml. XmlSerializer
 * writes each public read-write property, and a missing file leaves them all null.
 */
namespace RemoteProxy
{
    public class Resume
    {
        public string InputPath 
        { 
            get { return _inputPath; }
            set { _inputPath =value; }
        }
        public string OutputPath
        {
            get { return _outputPath; }
            set { _outputPath = value; }
        }
        public string InputFile
        {
            get { return _inputFile; }
            set { _inputFile = value; }
        }
        public string OutputFile
        {
            get { return _outputFile; }
            set { _outputFile = value; }
        }



        private string _inputPath;
        private string _outputPath;
        private string _inputFile;
        private string _outputFile; 

     }
}
