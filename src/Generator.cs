/*
 * Renders the JavaScript proxy text by merging a service description into the NVelocity template
 * JavaScript.vm, loaded from a Templates folder. A new engine is set up on each call.
 */
using System;
using System.IO;

using NVelocity; 
using NVelocity.App;
using NVelocity.Context;

namespace RemoteProxy
{
    public class Generator
    {
        public string Generate(WebServicesClass webService)
        {
            var ve = new VelocityEngine();

            Commons.Collections.ExtendedProperties properties = new Commons.Collections.ExtendedProperties();
            properties.SetProperty("file.resource.loader.path", PathTemplate);
            ve.Init(properties);

            var template = ve.GetTemplate("JavaScript.vm");


            var context = new VelocityContext();
            // The template refers to the service under the name webService.
            context.Put("webService", webService);

            StringWriter sw = new StringWriter();
            template.Merge(context, sw);
            return sw.GetStringBuilder().ToString();
        }


        public string PathTemplate 
        {
            get 
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + @"Templates";
                // Falls back from the build output folder to the project folder, e.g.
                // C:\app\bin\Debug\Templates becomes C:\app\Templates.
                if (!Directory.Exists(path)) path = path.Replace(@"\bin\Debug", "");
                if (!Directory.Exists(path))
                {
                    throw new Exception(string.Format(@"No se encontro el path {0} a los templates.", path));
                }
                return path;
            }
        }

   }
}
