/*
 * Tests load the dbFactory section through a mapped exe configuration, from App.config or a
 * temporary copy with text replaced, to check parsing, lookup by name, saving a changed default,
 * and two malformed files.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace DbFactory.Configuration.Tests
{
    public class DbFactorySectionTests
    {
        static DbFactorySection Section(string file) => (DbFactorySection)ConfigurationManager.OpenMappedExeConfiguration(
            new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None).GetSection("dbFactory");

        /// <summary>
        /// Writes App.config to a new temp file with every occurrence of from replaced by to; the
        /// defaults change nothing and just give a writable copy.
        /// </summary>
        static string Copy(string from = "dbFactory", string to = "dbFactory")
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, File.ReadAllText("App.config").Replace(from, to));
            return file;
        }

        [Fact]
        public void Reads()
        {
            var section = Section("App.config");
            Assert.Equal("npgsql", section.DefaultFactory.Factory);
            Assert.Equal("npgsql Npgsql Npgsql.NpgsqlFactory; mysql MySqlConnector MySqlConnector.MySqlConnectorFactory",
                string.Join("; ", section.Factorys.Cast<FactoryElement>().Select(e => $"{e.Name} {e.Assembly} {e.Class}")));
        }

        [Fact]
        public void LooksUpByName()
        {
            var factorys = Section("App.config").Factorys;
            Assert.Equal("Npgsql.NpgsqlFactory", factorys["npgsql"].Class);
            Assert.Null(factorys["oracle"]);
        }

        [Fact]
        public void SavesChange()
        {
            var file = Copy();
            var section = Section(file);
            section.DefaultFactory.Factory = "mysql";
            section.CurrentConfiguration.Save();
            // Reopening the file shows that the change was written to disk.
            Assert.Equal("mysql", Section(file).DefaultFactory.Factory);
        }

        [Fact]
        public void ErrorPaths()
        {
            // Renaming mysql to npgsql leaves two entries with one name, which loading rejects.
            Assert.Throws<ConfigurationErrorsException>(() => Section(Copy("name=\"mysql\"", "name=\"npgsql\"")));
            // Deleting the default element leaves Factory empty instead of failing.
            Assert.True(string.IsNullOrEmpty(Section(Copy("<default factory=\"npgsql\"/>", "")).DefaultFactory.Factory));
        }
    }
}
