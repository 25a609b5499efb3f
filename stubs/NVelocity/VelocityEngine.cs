// Stand-in for the NVelocity template engine, which no registry here serves.
using System.IO;
using Commons.Collections;

namespace NVelocity.App
{
    /// <summary>
    /// Loads templates from the folder set as "file.resource.loader.path".
    /// </summary>
    public class VelocityEngine
    {
        #region methods
        public void Init(ExtendedProperties properties)
        {
            _path = (string)properties["file.resource.loader.path"];
        }

        /// <summary>
        /// A missing file throws FileNotFoundException, whose message names the file.
        /// </summary>
        public Template GetTemplate(string name)
        {
            return new Template(File.ReadAllText(Path.Combine(_path, name)));
        }
        #endregion


        private string _path;
    }
}
