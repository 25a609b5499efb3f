/*
 * Top of the model passed to the template: the service class name and its web methods, with the
 * list created empty by the constructor.
 */
using System.Collections.Generic;

namespace RemoteProxy
{
    public class WebServicesClass
    {
        public WebServicesClass()
        {
            WebMethods = new List<WebMethod>();
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public List<WebMethod> WebMethods 
        {
            get { return _webMethods; }
            set { _webMethods = value; }
        }



        private string _name;
        private List<WebMethod> _webMethods;
    }
}
