using System;
using System.IO;

using NVelocity; 
using NVelocity.App;
using NVelocity.Context;

namespace RemoteProxy
{
    public class Generator
    {
        /// <summary>
        /// Creates and initialises a new engine on every call and loads JavaScript.vm from
        /// PathTemplate. The template sees the service as $webService.
        /// </summary>
        public string Generate(WebServicesClass webService)
        {
            var text = "";

            var ve = new VelocityEngine();

            Commons.Collections.ExtendedProperties properties = new Commons.Collections.ExtendedProperties();
            properties.SetProperty("file.resource.loader.path", PathTemplate);
            ve.Init(properties);

            var template = ve.GetTemplate("JavaScript.vm");


            var context = new VelocityContext();
            context.Put("webService", webService);

            StringWriter sw = new StringWriter();
            template.Merge(context, sw);
            text = sw.GetStringBuilder().ToString();
            return text;
        }


        /// <summary>
        /// Looks for Templates under the executable's folder, then with \bin\Debug removed, so a
        /// debug run inside the project tree finds the project's folder. Throws if neither exists.
        /// </summary>
        public string PathTemplate 
        {
            get 
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"Templates";
                bool flag;
                flag = Directory.Exists(path);
                if (!flag) path = path.Replace(@"\bin\Debug", "");
                flag = Directory.Exists(path);
                if (!flag)
                {
                    string msg; 
                    msg = @"No se encontro el path {0} a los templates.";
                    msg = string.Format(msg, path);
                    throw new Exception(msg);
                }
                return path;
            }
        }

   }
}
