/*
 * Collection of factory entries, each created as a FactoryElement and keyed by its name attribute.
 */
using System.Configuration;

namespace DbFactory.Configuration
{
    public class FactoryElements:ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new FactoryElement();
        }
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as FactoryElement).Name;
        }

        public FactoryElement this[string name]
        {
            // An unknown name yields null, because BaseGet returns null when no element has that
            // key.
            get => base.BaseGet(name) as FactoryElement; 
        }
    }
}
