/*
 * Holds the default factory name read from the "factory" attribute.
 */
using System.Configuration;

namespace DbFactory.Configuration
{
    public class DefaultElement : ConfigurationElement
    {
        [ConfigurationProperty("factory")]
        public string Factory { get => this["factory"] as string; set => this["factory"] = value; }
    }
}
