/*
 * Maps a configuration section holding a default factory name and a collection of factory entries.
 */
using System.Configuration;

namespace DbFactory.Configuration
{
    public class DbFactorySection:ConfigurationSection
    {
        [ConfigurationProperty("default")]
        public DefaultElement DefaultFactory { get => this["default"] as DefaultElement; set => this["default"] = value; }

        /// <summary>
        /// The as cast returns null instead of throwing if the stored value has another type.
        /// </summary>
        [ConfigurationProperty("factorys")]
        public FactoryElements Factorys { get => this["factorys"] as FactoryElements; set => this["factorys"] = value; }
    }
}
