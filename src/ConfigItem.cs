/*
 * Wraps one string name in a plain get/set property without checks.
 */
namespace ELVENEX.Options.Common
{
    public class ConfigItem
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
