/*
 * Builds composition part and export definitions from fixed tables instead of discovering them at
 * run time. GetCatalogIndex maps each contract name to the address of a PartDefinitions0 method.
 * Calling that method builds a part through CachingStub0.CreatePartDefinition, which wraps the raw
 * exports (and, for one part, imports) addresses in delegates and hands them to
 * PartDefinitionFactory. When invoked with its part, an exports delegate runs an
 * ExportsDefinitions0 method that builds ExportDefinition objects through ExportDefinitionFactory.
 * Every metadata table is a Dictionary<string, object>, often nested, made by
 * StandardDictionaryGeneratorStub. CachingStub0's three public factory fields are shared static
 * state and must be assigned before anything is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;

/// <summary>
/// Turns zero to nine inline key/value pairs into a Dictionary&lt;string, object&gt;, so each
/// nested metadata table below can be written as one expression; the tables in this file use at
/// most four pairs.
/// </summary>
internal abstract class StandardDictionaryGeneratorStub
{
    internal static Dictionary<string, object> Create()
    {
        return new Dictionary<string, object>(0);
    }

    internal static Dictionary<string, object> Create(string key1, object value1)
    {
        // Capacity is set to the exact pair count, so the dictionary never resizes while it is
        // being filled.
        Dictionary<string, object> dictionary = new Dictionary<string, object>(1);
        dictionary.Add(key1, value1);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2)
    {
        // With two or more keys, Add throws ArgumentException if a key repeats and
        // ArgumentNullException for a null key, so no partly filled table is returned; null
        // values, unlike null keys, are accepted.
        Dictionary<string, object> dictionary = new Dictionary<string, object>(2);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(3);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(4);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4, string key5, object value5)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(5);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        dictionary.Add(key5, value5);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4, string key5, object value5, string key6, object value6)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(6);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        dictionary.Add(key5, value5);
        dictionary.Add(key6, value6);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4, string key5, object value5, string key6, object value6, string key7, object value7)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(7);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        dictionary.Add(key5, value5);
        dictionary.Add(key6, value6);
        dictionary.Add(key7, value7);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4, string key5, object value5, string key6, object value6, string key7, object value7, string key8, object value8)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(8);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        dictionary.Add(key5, value5);
        dictionary.Add(key6, value6);
        dictionary.Add(key7, value7);
        dictionary.Add(key8, value8);
        return dictionary;
    }

    internal static Dictionary<string, object> Create(string key1, object value1, string key2, object value2, string key3, object value3, string key4, object value4, string key5, object value5, string key6, object value6, string key7, object value7, string key8, object value8, string key9, object value9)
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>(9);
        dictionary.Add(key1, value1);
        dictionary.Add(key2, value2);
        dictionary.Add(key3, value3);
        dictionary.Add(key4, value4);
        dictionary.Add(key5, value5);
        dictionary.Add(key6, value6);
        dictionary.Add(key7, value7);
        dictionary.Add(key8, value8);
        dictionary.Add(key9, value9);
        return dictionary;
    }
}

/// <summary>
/// Holds the factory delegates that turn metadata tables into definition objects, plus the
/// catalog-level entry points for metadata, index and identifier.
/// </summary>
public static class CachingStub0
{
    /// <summary>
    /// Public, mutable and static: the host must assign these before any part or export is built.
    /// Each Create method calls Invoke directly, so an unassigned field throws
    /// NullReferenceException at the first definition built.
    /// </summary>
    public static Func<ComposablePartDefinition, IDictionary<string, object>, ExportDefinition> ExportDefinitionFactory;
    public static Func<ComposablePartDefinition, IDictionary<string, object>, ImportDefinition> ImportDefinitionFactory;
    /// <summary>
    /// Receives the part metadata and two list builders; either builder is null when
    /// CreatePartDefinition was given a zero address for it.
    /// </summary>
    public static Func<IDictionary<string, object>, Func<ComposablePartDefinition, IEnumerable<ImportDefinition>>, Func<ComposablePartDefinition, IEnumerable<ExportDefinition>>, ComposablePartDefinition> PartDefinitionFactory;

    internal static ExportDefinition CreateExportDefinition(ComposablePartDefinition part, IDictionary<string, object> metadata)
    {
        // The owning part is passed through unchanged next to the three-key table from
        // ExportsDefinitions0.CreateExport, so the factory can tie each export to its part.
        return ExportDefinitionFactory.Invoke(part, metadata);
    }

    internal static ImportDefinition CreateImportDefinition(ComposablePartDefinition part, IDictionary<string, object> metadata)
    {
        return ImportDefinitionFactory.Invoke(part, metadata);
    }

    /// <summary>
    /// Each list builder arrives as a raw nint address. A nonzero address is cast back to a managed
    /// function pointer and wrapped in a lambda, and zero becomes a null delegate. Example:
    /// ProcessServiceBuilderPart passes 0 for imports, so imports is null and only exports is a
    /// real delegate. The address must belong to a static method with exactly the signature cast to
    /// here, because the cast is not checked at run time.
    /// </summary>
    internal static unsafe ComposablePartDefinition CreatePartDefinition(IDictionary<string, object> metadata, nint importsFactory, nint exportsFactory)
    {
        // The lambda captures importsFactory, so the pointer is dereferenced only when the
        // delegate is invoked, not during this call.
        Func<ComposablePartDefinition, IEnumerable<ImportDefinition>> imports = importsFactory != 0
            ? new Func<ComposablePartDefinition, IEnumerable<ImportDefinition>>(part => ((delegate*<ComposablePartDefinition, IEnumerable<ImportDefinition>>)importsFactory)(part))
            : null;
        Func<ComposablePartDefinition, IEnumerable<ExportDefinition>> exports = exportsFactory != 0
            ? new Func<ComposablePartDefinition, IEnumerable<ExportDefinition>>(part => ((delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)exportsFactory)(part))
            : null;
        // Metadata goes through as given; imports and exports may each be null.
        return PartDefinitionFactory.Invoke(metadata, imports, exports);
    }

    /// <summary>
    /// Returns a two-entry table: an inner table describing the assembly (location, timestamp, full
    /// name) and the catalog type stored as a System.Type object.
    /// </summary>
    public static IDictionary<string, object> GetCatalogMetadata()
    {
        // The inner Create call runs first, so the assembly table exists before the outer table is
        // built. The timestamp is written as a long literal, so it is boxed as Int64 and must be
        // unboxed as long.
        return StandardDictionaryGeneratorStub.Create(
            "Assembly", StandardDictionaryGeneratorStub.Create(
                "Location", "C:\\Builds\\Binaries\\WPF\\Assemblies\\Distribution\\NationalInstruments.DAQExpress.ProductDefinition.dll",
                "TimeStamp", 636725556409926740L,
                "FullName", "NationalInstruments.DAQExpress.ProductDefinition, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d"),
            "System.ComponentModel.Composition.Caching.CatalogType", typeof(CachedAssemblyCatalog));
    }

    /// <summary>
    /// Maps each exported contract name to the addresses of parameterless methods that build the
    /// part exporting it. Each address is a function pointer cast to nint, so a reader must cast it
    /// back to delegate*&lt;ComposablePartDefinition&gt; before calling it. Thirteen contract names
    /// map to twelve distinct part methods.
    /// </summary>
    public static unsafe IDictionary<string, IEnumerable<nint>> GetCatalogIndex()
    {
        Dictionary<string, IEnumerable<nint>> index = new Dictionary<string, IEnumerable<nint>>();
        // Add throws on a repeated contract name. Another part exporting a contract already listed
        // here would have to be appended to that contract's array rather than added as a new
        // entry.
        index.Add("NationalInstruments.SourceModel.IProcessServiceBuilder",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.ProcessServiceBuilderPart });
        index.Add("NationalInstruments.NativeTarget.Runtime.IAutomaticErrorHandlingProductDefault",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.AutomaticErrorHandlingPart });
        index.Add("NationalInstruments.Compiler.IFeedbackNodeSupport",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.FeedbackNodeSupportPart });
        index.Add("NationalInstruments.PanelCommon.SourceModel.IFixedSizeArrayFeatureSupport",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.FixedSizeArrayFeatureSupportPart });
        index.Add("NationalInstruments.Shell.Launcher.ILauncherSetupService",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.LauncherSetupServicePart });
        index.Add("NationalInstruments.MocCommon.SourceModel.IObjectOrientedFeatureSupport",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.ObjectOrientedFeatureSupportPart });
        index.Add("NationalInstruments.ContextualHelp.IOnlineHelpSupport",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.OnlineHelpSupportPart });
        index.Add("NationalInstruments.Shell.IPushCommandContent",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.PushCommandContentPart });
        // This entry and the next point at the same part method, because
        // ProjectExplorerInitializationExports returns one export for each of these two contract
        // names.
        index.Add("NationalInstruments.Restricted.LabVIEW.Express.Services.ProjectExplorerInitialization",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.ProjectExplorerInitializationPart });
        index.Add("NationalInstruments.ProjectExplorer.IProjectExplorerInitialization",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.ProjectExplorerInitializationPart });
        index.Add("NationalInstruments.CommonModel.IStringResourceProvider",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.StringResourceProviderPart });
        index.Add("NationalInstruments.SourceModel.IPaletteLoader",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.PaletteLoaderPart });
        index.Add("NationalInstruments.Shell.IUserPreferencesProvider",
            new nint[] { (nint)(delegate*<ComposablePartDefinition>)&PartDefinitions0.UserPreferencesProviderPart });
        return index;
    }

    /// <summary>
    /// Fixed identifier string for this catalog, the same on every call.
    /// </summary>
    public static string GetCatalogIdentifier()
    {
        return "0";
    }
}

/// <summary>
/// Each public method builds one part definition from its metadata table and the address of its
/// exports builder. GetCatalogIndex publishes these methods' addresses, so each must stay static
/// and parameterless and must return ComposablePartDefinition.
/// </summary>
public static class PartDefinitions0
{
    /// <summary>
    /// Builds metadata for parts with shared creation policy: the policy goes in a nested table
    /// under "Metadata", and the number goes at the top level under "PartType". Example:
    /// SharedPartMetadata(33554435) yields {Metadata: {creation-policy key: Shared}, PartType:
    /// boxed int 33554435}.
    /// </summary>
    private static IDictionary<string, object> SharedPartMetadata(int partType)
    {
        return StandardDictionaryGeneratorStub.Create(
            "Metadata", StandardDictionaryGeneratorStub.Create("System.ComponentModel.Composition.CreationPolicy", CreationPolicy.Shared),
            "PartType", partType);
    }

    /// <summary>
    /// Zero for imports gives this part a null imports delegate. Its PartType number equals the
    /// Accessors number of its export in ProcessServiceBuilderExports, as it does for every part in
    /// this file.
    /// </summary>
    public static unsafe ComposablePartDefinition ProcessServiceBuilderPart()
    {
        return CachingStub0.CreatePartDefinition(SharedPartMetadata(33554434), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.ProcessServiceBuilderExports);
    }

    public static unsafe ComposablePartDefinition AutomaticErrorHandlingPart()
    {
        return CachingStub0.CreatePartDefinition(SharedPartMetadata(33554435), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.AutomaticErrorHandlingExports);
    }

    public static unsafe ComposablePartDefinition FeedbackNodeSupportPart()
    {
        return CachingStub0.CreatePartDefinition(SharedPartMetadata(33554436), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.FeedbackNodeSupportExports);
    }

    public static unsafe ComposablePartDefinition FixedSizeArrayFeatureSupportPart()
    {
        return CachingStub0.CreatePartDefinition(SharedPartMetadata(33554437), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.FixedSizeArrayFeatureSupportExports);
    }

    /// <summary>
    /// Unlike the shared parts, this metadata holds only "PartType" and has no "Metadata" key at
    /// all, so a lookup of "Metadata" on it finds nothing.
    /// </summary>
    public static unsafe ComposablePartDefinition LauncherSetupServicePart()
    {
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554438), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.LauncherSetupServiceExports);
    }

    public static unsafe ComposablePartDefinition ObjectOrientedFeatureSupportPart()
    {
        return CachingStub0.CreatePartDefinition(SharedPartMetadata(33554439), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.ObjectOrientedFeatureSupportExports);
    }

    public static unsafe ComposablePartDefinition OnlineHelpSupportPart()
    {
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554440), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.OnlineHelpSupportExports);
    }

    public static unsafe ComposablePartDefinition PushCommandContentPart()
    {
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554441), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.PushCommandContentExports);
    }

    /// <summary>
    /// One part serves both ProjectExplorerInitialization contract names, and both of its exports
    /// reuse this PartType number as their Accessors value.
    /// </summary>
    public static unsafe ComposablePartDefinition ProjectExplorerInitializationPart()
    {
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554442), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.ProjectExplorerInitializationExports);
    }

    /// <summary>
    /// The PartType numbers skip from 33554442 to 33554446 here. They are not contiguous, so a
    /// part's number cannot be derived from its position in this list.
    /// </summary>
    public static unsafe ComposablePartDefinition StringResourceProviderPart()
    {
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554446), 0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.StringResourceProviderExports);
    }

    /// <summary>
    /// The nested table carries "ExportIdentifier" beside the creation policy. SharedPartMetadata
    /// builds only the policy entry, so this table is written inline.
    /// </summary>
    public static unsafe ComposablePartDefinition PaletteLoaderPart()
    {
        return CachingStub0.CreatePartDefinition(
            StandardDictionaryGeneratorStub.Create(
                "Metadata", StandardDictionaryGeneratorStub.Create(
                    "System.ComponentModel.Composition.CreationPolicy", CreationPolicy.Shared,
                    "ExportIdentifier", "ProductLevel:Elemental"),
                "PartType", 33554447),
            0,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.PaletteLoaderExports);
    }

    /// <summary>
    /// This is the only part here with a non-zero imports pointer.
    /// ImportsDefinitions0.UserPreferencesProviderImports must take a ComposablePartDefinition and
    /// return IEnumerable&lt;ImportDefinition&gt; to match the cast.
    /// </summary>
    public static unsafe ComposablePartDefinition UserPreferencesProviderPart()
    {
        // The imports address comes first and the exports address second. Both are nint, so
        // swapping them still compiles, but each builder would then be called through the wrong
        // signature.
        return CachingStub0.CreatePartDefinition(StandardDictionaryGeneratorStub.Create("PartType", 33554448),
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ImportDefinition>>)&ImportsDefinitions0.UserPreferencesProviderImports,
            (nint)(delegate*<ComposablePartDefinition, IEnumerable<ExportDefinition>>)&ExportsDefinitions0.UserPreferencesProviderExports);
    }
}

/// <summary>
/// Each internal method returns one part's exports as a new array, built whenever that part's
/// exports delegate is invoked with the owning part.
/// </summary>
internal static class ExportsDefinitions0
{
    /// <summary>
    /// Wraps one export in the three-key table that ExportDefinitionFactory receives: the contract
    /// name, the export's own table nested under "Metadata", and the accessors number boxed as int.
    /// </summary>
    private static ExportDefinition CreateExport(ComposablePartDefinition part, string contractName, IDictionary<string, object> metadata, int accessors)
    {
        return CachingStub0.CreateExportDefinition(part, StandardDictionaryGeneratorStub.Create(
            "ContractName", contractName,
            "Metadata", metadata,
            "Accessors", accessors));
    }

    /// <summary>
    /// Covers exports whose metadata is exactly their type identity (the contract name repeated)
    /// plus shared creation policy; exports with other keys build their tables inline.
    /// </summary>
    private static IDictionary<string, object> SharedExportMetadata(string contractName)
    {
        return StandardDictionaryGeneratorStub.Create(
            "ExportTypeIdentity", contractName,
            "System.ComponentModel.Composition.CreationPolicy", CreationPolicy.Shared);
    }

    /// <summary>
    /// Values are stored as object: the string array by reference, and false and the enum boxed.
    /// Readers must cast back to string[], bool and CreationPolicy exactly.
    /// </summary>
    internal static IEnumerable<ExportDefinition> ProcessServiceBuilderExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.SourceModel.IProcessServiceBuilder",
                StandardDictionaryGeneratorStub.Create(
                    "AssociatedNamespaces", new string[] { "http://www.ni.com/SystemDesigner/Desktop/SystemModel" },
                    "IsRestrictedToInternalNamespaces", false,
                    "ExportTypeIdentity", "NationalInstruments.SourceModel.IProcessServiceBuilder",
                    "System.ComponentModel.Composition.CreationPolicy", CreationPolicy.Shared),
                33554434)
        };
    }

    internal static IEnumerable<ExportDefinition> AutomaticErrorHandlingExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.NativeTarget.Runtime.IAutomaticErrorHandlingProductDefault",
                SharedExportMetadata("NationalInstruments.NativeTarget.Runtime.IAutomaticErrorHandlingProductDefault"),
                33554435)
        };
    }

    internal static IEnumerable<ExportDefinition> FeedbackNodeSupportExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.Compiler.IFeedbackNodeSupport",
                SharedExportMetadata("NationalInstruments.Compiler.IFeedbackNodeSupport"),
                33554436)
        };
    }

    internal static IEnumerable<ExportDefinition> FixedSizeArrayFeatureSupportExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.PanelCommon.SourceModel.IFixedSizeArrayFeatureSupport",
                SharedExportMetadata("NationalInstruments.PanelCommon.SourceModel.IFixedSizeArrayFeatureSupport"),
                33554437)
        };
    }

    /// <summary>
    /// Weight is the double literal 0.5, and the literal's type is what gets boxed. Unboxing it as
    /// double succeeds; unboxing it as float throws InvalidCastException.
    /// </summary>
    internal static IEnumerable<ExportDefinition> LauncherSetupServiceExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.Shell.Launcher.ILauncherSetupService",
                StandardDictionaryGeneratorStub.Create(
                    "Weight", 0.5,
                    "ExportTypeIdentity", "NationalInstruments.Shell.Launcher.ILauncherSetupService"),
                33554438)
        };
    }

    internal static IEnumerable<ExportDefinition> ObjectOrientedFeatureSupportExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.MocCommon.SourceModel.IObjectOrientedFeatureSupport",
                SharedExportMetadata("NationalInstruments.MocCommon.SourceModel.IObjectOrientedFeatureSupport"),
                33554439)
        };
    }

    internal static IEnumerable<ExportDefinition> OnlineHelpSupportExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.ContextualHelp.IOnlineHelpSupport",
                StandardDictionaryGeneratorStub.Create(
                    "Weight", 0.5,
                    "ExportTypeIdentity", "NationalInstruments.ContextualHelp.IOnlineHelpSupport"),
                33554440)
        };
    }

    /// <summary>
    /// BindsToKeywords is a one-element string array rather than a lone string;
    /// PaletteLoaderExports stores the same key the same way, so both values are string[].
    /// </summary>
    internal static IEnumerable<ExportDefinition> PushCommandContentExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.Shell.IPushCommandContent",
                StandardDictionaryGeneratorStub.Create(
                    "BindsToKeywords", new string[] { "StudioWindow" },
                    "ExportTypeIdentity", "NationalInstruments.Shell.IPushCommandContent"),
                33554441)
        };
    }

    /// <summary>
    /// Returns two exports for one part, both with accessors 33554442. Each export's
    /// ExportTypeIdentity repeats its own contract name, not the other's.
    /// </summary>
    internal static IEnumerable<ExportDefinition> ProjectExplorerInitializationExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.Restricted.LabVIEW.Express.Services.ProjectExplorerInitialization",
                StandardDictionaryGeneratorStub.Create("ExportTypeIdentity", "NationalInstruments.Restricted.LabVIEW.Express.Services.ProjectExplorerInitialization"),
                33554442),
            CreateExport(part, "NationalInstruments.ProjectExplorer.IProjectExplorerInitialization",
                StandardDictionaryGeneratorStub.Create("ExportTypeIdentity", "NationalInstruments.ProjectExplorer.IProjectExplorerInitialization"),
                33554442)
        };
    }

    /// <summary>
    /// ResourceDictionary is a plain string value alongside the type identity; no creation policy
    /// is set in this export's metadata or in its part's.
    /// </summary>
    internal static IEnumerable<ExportDefinition> StringResourceProviderExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.CommonModel.IStringResourceProvider",
                StandardDictionaryGeneratorStub.Create(
                    "ResourceDictionary", "ExpressError",
                    "ExportTypeIdentity", "NationalInstruments.CommonModel.IStringResourceProvider"),
                33554446)
        };
    }

    /// <summary>
    /// Four keys. The creation policy appears here in the export metadata as well as in
    /// PaletteLoaderPart's part metadata.
    /// </summary>
    internal static IEnumerable<ExportDefinition> PaletteLoaderExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.SourceModel.IPaletteLoader",
                StandardDictionaryGeneratorStub.Create(
                    "PaletteIdentifier", "Diagram",
                    "BindsToKeywords", new string[] { "NativeTarget" },
                    "ExportTypeIdentity", "NationalInstruments.SourceModel.IPaletteLoader",
                    "System.ComponentModel.Composition.CreationPolicy", CreationPolicy.Shared),
                33554447)
        };
    }

    /// <summary>
    /// Image is stored as null, which Add accepts, so ContainsKey("Image") is true while the value
    /// is null. Weight is written 1d so the boxed value is a double; a boxed int 1 would throw
    /// InvalidCastException when unboxed as double.
    /// </summary>
    internal static IEnumerable<ExportDefinition> UserPreferencesProviderExports(ComposablePartDefinition part)
    {
        return new ExportDefinition[]
        {
            CreateExport(part, "NationalInstruments.Shell.IUserPreferencesProvider",
                StandardDictionaryGeneratorStub.Create(
                    "Image", null,
                    "Weight", 1d,
                    "HasIncompleteFeatureToggles", false,
                    "ExportTypeIdentity", "NationalInstruments.Shell.IUserPreferencesProvider"),
                33554448)
        };
    }
}
