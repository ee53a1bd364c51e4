/*
 * Builds every part listed in CachingStub0's catalog index through CompositionHostExample and
 * checks what the static factories produce: contract names, creation policy and export identifier
 * metadata per part type, factory inputs and weight types. Two tests wrap a factory just installed
 * by AssignFactories, recording each call's arguments before delegating to it, so the tests depend
 * on running one after another. Each test calls AssignFactories before building anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using Xunit;

/// <summary>
/// These tests change CachingStub0's static factories, so they stay in one class and run in turn.
/// </summary>
public class HostTests
{
    /// <summary>
    /// This key is set to Shared only for the listed part types; for every other part the key is
    /// absent rather than set to another policy.
    /// </summary>
    private const string CreationPolicyKey = "System.ComponentModel.Composition.CreationPolicy";

    private static List<KeyValuePair<string, ComposablePartDefinition>> BuildIndexedParts()
    {
        IDictionary<string, IEnumerable<nint>> index = CachingStub0.GetCatalogIndex();
        // Pairs each part with the contract name it was built for. ToList runs every BuildParts
        // call immediately, so wrapped factories have recorded their calls before the assertions
        // read them.
        return index.Keys.SelectMany(contractName => CompositionHostExample.BuildParts(index, contractName)
            .Select(part => new KeyValuePair<string, ComposablePartDefinition>(contractName, part))).ToList();
    }

    private static object PartType(ComposablePartDefinition part)
    {
        // PartType is the integer the assertions compare against; the cast throws if a part is not
        // a CachedPartDefinition.
        return ((CachedPartDefinition)part).CachedData["PartType"];
    }

    [Fact]
    public void EachIndexedPartExportsItsContractWithItsCreationPolicy()
    {
        CompositionHostExample.AssignFactories();
        int[] sharedPartTypes = { 33554434, 33554435, 33554436, 33554437, 33554439, 33554447 };

        List<KeyValuePair<string, ComposablePartDefinition>> parts = BuildIndexedParts();

        // Counts parts across all contract names, so a part built under two contracts is counted
        // twice.
        Assert.Equal(13, parts.Count);
        foreach (KeyValuePair<string, ComposablePartDefinition> entry in parts)
        {
            ComposablePartDefinition part = entry.Value;
            Assert.Contains(entry.Key, part.ExportDefinitions.Select(export => export.ContractName));
            if (sharedPartTypes.Contains((int)PartType(part)))
            {
                Assert.Equal(CreationPolicy.Shared, part.Metadata[CreationPolicyKey]);
            }
            else
            {
                Assert.False(part.Metadata.ContainsKey(CreationPolicyKey));
            }
            // ExportIdentifier metadata appears on exactly one part type, which is also in the
            // shared list.
            Assert.Equal((int)PartType(part) == 33554447, part.Metadata.ContainsKey("ExportIdentifier"));
        }
    }

    [Fact]
    public void ExportsHandOnTheirPartTypeAsAccessorsAndWeightsAsDoubles()
    {
        CompositionHostExample.AssignFactories();
        Func<ComposablePartDefinition, IDictionary<string, object>, ExportDefinition> factory = CachingStub0.ExportDefinitionFactory;
        List<KeyValuePair<ComposablePartDefinition, IDictionary<string, object>>> seen = new List<KeyValuePair<ComposablePartDefinition, IDictionary<string, object>>>();
        CachingStub0.ExportDefinitionFactory = (part, data) =>
        {
            seen.Add(new KeyValuePair<ComposablePartDefinition, IDictionary<string, object>>(part, data));
            return factory(part, data);
        };

        List<ExportDefinition> exports = BuildIndexedParts().SelectMany(entry => entry.Value.ExportDefinitions).ToList();

        // Exactly one factory call per built export, so no export is created without passing
        // through the wrapper.
        Assert.Equal(exports.Count, seen.Count);
        foreach (KeyValuePair<ComposablePartDefinition, IDictionary<string, object>> entry in seen)
        {
            // The Accessors entry handed to the export factory equals the owning part's PartType.
            Assert.Equal(PartType(entry.Key), entry.Value["Accessors"]);
        }
        List<object> weights = exports.Where(export => export.Metadata.ContainsKey("Weight")).Select(export => export.Metadata["Weight"]).ToList();
        Assert.Equal(3, weights.Count);
        Assert.All(weights, weight => Assert.IsType<double>(weight));
    }

    [Fact]
    public void OnlyTheUserPreferencesPartHasAnImportAndBuildsItWhenAsked()
    {
        CompositionHostExample.AssignFactories();
        Func<ComposablePartDefinition, IDictionary<string, object>, ImportDefinition> factory = CachingStub0.ImportDefinitionFactory;
        List<IDictionary<string, object>> seen = new List<IDictionary<string, object>>();
        CachingStub0.ImportDefinitionFactory = (part, data) =>
        {
            seen.Add(data);
            return factory(part, data);
        };

        List<ComposablePartDefinition> parts = BuildIndexedParts().Select(entry => entry.Value).ToList();
        // Building the parts alone calls no import factory; the calls happen only once
        // ImportDefinitions is read below.
        Assert.Empty(seen);

        ComposablePartDefinition userPreferences = Assert.Single(parts, part => (int)PartType(part) == 33554448);
        Assert.All(parts.Where(part => part != userPreferences), part => Assert.Empty(part.ImportDefinitions));
        ContractBasedImportDefinition import = Assert.IsType<ContractBasedImportDefinition>(Assert.Single(userPreferences.ImportDefinitions));
        Assert.EndsWith(".Composition.ICompositionHost", import.ContractName);
        Assert.Equal(import.ContractName, import.RequiredTypeIdentity);
        // The single recorded import call received an Accessors dictionary with two entries.
        Assert.Equal(2, ((IDictionary<string, object>)Assert.Single(seen)["Accessors"]).Count);
    }
}
