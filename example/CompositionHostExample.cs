// Does the composition host's part, which this project does not hold: it assigns the factories
// and builds parts from the catalog index by contract name.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Globalization;
using System.Linq;

/// <summary>
/// A part definition built from the cached part dictionary. Its exports and imports are built
/// from the cache each time they are read.
/// </summary>
public sealed class CachedPartDefinition : ComposablePartDefinition
{
    private readonly Func<ComposablePartDefinition, IEnumerable<ImportDefinition>> imports;
    private readonly Func<ComposablePartDefinition, IEnumerable<ExportDefinition>> exports;

    public CachedPartDefinition(IDictionary<string, object> cachedData, Func<ComposablePartDefinition, IEnumerable<ImportDefinition>> imports, Func<ComposablePartDefinition, IEnumerable<ExportDefinition>> exports)
    {
        CachedData = cachedData;
        this.imports = imports;
        this.exports = exports;
    }

    /// <summary>
    /// The part dictionary from the cache: PartType and, for some parts, a nested Metadata.
    /// </summary>
    public IDictionary<string, object> CachedData { get; }

    public override IDictionary<string, object> Metadata =>
        CachedData.TryGetValue("Metadata", out object metadata) ? (IDictionary<string, object>)metadata : new Dictionary<string, object>();

    public override IEnumerable<ExportDefinition> ExportDefinitions => exports(this);

    public override IEnumerable<ImportDefinition> ImportDefinitions => imports != null ? imports(this) : Enumerable.Empty<ImportDefinition>();

    /// <summary>
    /// The parts' own types live in the host's assemblies, so no part can be created here.
    /// </summary>
    public override ComposablePart CreatePart()
    {
        throw new NotSupportedException("The part types are not loaded by this example.");
    }
}

public static class CompositionHostExample
{
    /// <summary>
    /// Assigns CachingStub0's three factories, as the host must before any part is built.
    /// </summary>
    public static void AssignFactories()
    {
        CachingStub0.ExportDefinitionFactory = (part, data) =>
            new ExportDefinition((string)data["ContractName"], (IDictionary<string, object>)data["Metadata"]);
        CachingStub0.ImportDefinitionFactory = (part, data) =>
            new ContractBasedImportDefinition((string)data["ContractName"], (string)data["RequiredTypeIdentity"], null,
                ImportCardinality.ExactlyOne, false, false, CreationPolicy.Any);
        CachingStub0.PartDefinitionFactory = (data, imports, exports) => new CachedPartDefinition(data, imports, exports);
    }

    /// <summary>
    /// Builds every part that the index lists under the contract name; none where it lacks it.
    /// </summary>
    public static unsafe IEnumerable<ComposablePartDefinition> BuildParts(IDictionary<string, IEnumerable<nint>> index, string contractName)
    {
        if (!index.TryGetValue(contractName, out IEnumerable<nint> factories))
        {
            return Enumerable.Empty<ComposablePartDefinition>();
        }
        return factories.Select(factory => ((delegate*<ComposablePartDefinition>)factory)()).ToList();
    }

    public static void Main(string[] args)
    {
        AssignFactories();
        string rootStub = EntryPoint.GetRootStub();
        Console.WriteLine("Root stub: CachingStub" + rootStub);
        Console.WriteLine("Catalog identifier: " + CachingStub0.GetCatalogIdentifier());

        IDictionary<string, object> catalog = CachingStub0.GetCatalogMetadata();
        IDictionary<string, object> assembly = (IDictionary<string, object>)catalog["Assembly"];
        Console.WriteLine("Assembly: " + assembly["FullName"]);
        Console.WriteLine("Time stamp: " + (long)assembly["TimeStamp"]);
        Console.WriteLine("Catalog type: " + catalog["System.ComponentModel.Composition.Caching.CatalogType"]);

        IDictionary<string, IEnumerable<nint>> index = CachingStub0.GetCatalogIndex();
        foreach (string contractName in args.Length > 0 ? args : index.Keys)
        {
            IEnumerable<ComposablePartDefinition> parts = BuildParts(index, contractName);
            if (!parts.Any())
            {
                Console.WriteLine("No part exports " + contractName);
                continue;
            }
            foreach (ComposablePartDefinition part in parts)
            {
                Console.WriteLine();
                Console.WriteLine(contractName);
                Console.WriteLine("  Part type: " + ((CachedPartDefinition)part).CachedData["PartType"]);
                WriteMetadata("  Part metadata", part.Metadata);
                foreach (ExportDefinition export in part.ExportDefinitions)
                {
                    Console.WriteLine("  Export: " + export.ContractName);
                    WriteMetadata("    Metadata", export.Metadata);
                }
                foreach (ImportDefinition import in part.ImportDefinitions)
                {
                    Console.WriteLine("  Import: " + import.ContractName);
                }
            }
        }
    }

    private static void WriteMetadata(string heading, IDictionary<string, object> metadata)
    {
        foreach (KeyValuePair<string, object> entry in metadata)
        {
            string value = entry.Value == null ? "null"
                : entry.Value is string[] values ? string.Join(", ", values)
                : Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
            Console.WriteLine(heading + ": " + entry.Key + " = " + value);
        }
    }
}
