/*
 * Holds the name of one web method parameter for the template.
 */
namespace RemoteProxy
{
    public class Parameter
    {
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _name;
    }
}
