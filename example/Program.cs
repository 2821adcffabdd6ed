/*
 * Reads the dbFactory configuration section, prints the default provider and every registered one,
 * then looks up the provider named by the first argument or the default.
 */
using System;
using System.Configuration;
using DbFactory.Configuration;

var section = (DbFactorySection)ConfigurationManager.GetSection("dbFactory");
Console.WriteLine($"default: {section.DefaultFactory.Factory}");
foreach (FactoryElement entry in section.Factorys)
    Console.WriteLine($"{entry.Name}: {entry.Class}, {entry.Assembly}");

var name = args.Length > 0 ? args[0] : section.DefaultFactory.Factory;
// The lookup gives null for an unknown name rather than throwing.
var found = section.Factorys[name];
Console.WriteLine(found == null ? $"no provider is named {name}" : $"{name} -> {found.Class}, {found.Assembly}");
