/*
 * Describes one web method for the template: its name and its parameters. The constructor creates
 * the parameter list, so parameters can be added straight away.
 */
using System.Collections.Generic;

namespace RemoteProxy
{
    public class WebMethod
    {

        public WebMethod(string name)
        {
            Name = name;
            Parameters = new List<Parameter>();
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public List<Parameter> Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }


        private string _name;
        private List<Parameter> _parameters;

    }
}
