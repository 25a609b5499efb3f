/*
 * Describes a web service held in a compiled assembly by reflection. LoadPrototipe finds the
 * service class, collects its web methods and records each method's name and parameter names in a
 * WebServicesClass. Attributes are matched by the text of their type names, so the assembly
 * defining them need not be referenced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RemoteProxy
{
    public class Inspector
    {
        #region constructors

        public Inspector(string path)
        {
            _path = path;
        }

        #endregion

        #region methods

        private Type GetServiceClassType()
        {
            Type serviceClassType = null;
            // LoadFrom loads the file into the running process.
            Assembly assembly = Assembly.LoadFrom(_path);
            Type[] tipos = assembly.GetTypes();
            foreach (Type t in tipos)
            {
                Attribute[] atr = Attribute.GetCustomAttributes(t);
                foreach (Attribute a in atr)
                {
                    string nameAtr = a.GetType().Name;
                    // Every type is checked without stopping, so when several types match, the
                    // last one found is returned; with none, null is returned.
                    if (nameAtr.Contains("WebServiceAttribute"))
                    {
                        serviceClassType = t;
                    }
                }
            }
            return serviceClassType;
        }

        private List<MethodInfo> GetMethodInfo(Type serviceClassType)
        {
            var methods = new List<MethodInfo>();
            // Covers public instance methods, inherited ones included; static methods are not
            // considered.
            MethodInfo[] métodos = serviceClassType.GetMethods(BindingFlags.Public | BindingFlags.Instance);
            foreach (MethodInfo mi in métodos)
            {
                IEnumerable<Attribute> atrWebMethods = mi.GetCustomAttributes();
                foreach (Attribute attr in atrWebMethods)
                {
                    string nameAtrWebMethod = attr.GetType().Name;
                    if (nameAtrWebMethod.Contains("WebMethod"))
                    {
                        methods.Add(mi);
                    }
                }
            }
            return methods;
        }

        public WebServicesClass LoadPrototipe()
        {
            var wsc = new WebServicesClass();

            Type serviceClassType = GetServiceClassType();
            wsc.Name = serviceClassType.Name;

            List<MethodInfo> methods = GetMethodInfo(serviceClassType);
            foreach (MethodInfo m in methods)
            {
                var webMethod = new WebMethod(m.Name);
                wsc.WebMethods.Add(webMethod);

                ParameterInfo[] parameterInfos = m.GetParameters();
                // Only parameter names are kept, in declaration order; types and return values are
                // not recorded.
                foreach (ParameterInfo parameterInfo in parameterInfos)
                {
                    var p = new Parameter();
                    p.name = parameterInfo.Name;
                    webMethod.Parameters.Add(p);
                }
            }
            return wsc;
        }

        #endregion


        private string _path;
    }
}
