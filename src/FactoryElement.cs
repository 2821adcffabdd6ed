/*
 * Describes one factory entry by its name, assembly and class attributes, each read as a string.
 */
using System.Configuration;

namespace DbFactory.Configuration
{
    public class FactoryElement : ConfigurationElement
    {
        /// <summary>
        /// FactoryElements uses Name as each entry's key for storing and looking up entries.
        /// </summary>
        [ConfigurationProperty("name")]
        public string Name { get => this["name"] as string; set => this["name"] = value; }

        [ConfigurationProperty("assembly")]
        public string Assembly { get => this["assembly"] as string; set => this["assembly"] = value; }

        [ConfigurationProperty("class")]
        public string Class { get => this["class"] as string; set => this["class"] = value; }
    }
}
