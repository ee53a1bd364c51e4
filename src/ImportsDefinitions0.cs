/*
 * Describes, for a MEF composable part, the imports it requires as nested string-keyed
 * dictionaries and hands each description with the part definition to
 * CachingStub0.CreateImportDefinition, which returns the import definition.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;

internal static class ImportsDefinitions0
{
	/// <summary>
	/// Yields a single import whose contract name and required type identity are the same
	/// composition host interface; its Accessors entry lists two members, keyed "0" and "1", each
	/// given by metadata token plus the declaring assembly's location, timestamp and full name.
	/// </summary>
	internal static IEnumerable<ImportDefinition> UserPreferencesProviderImports(ComposablePartDefinition partDefinition)
	{
		// The array always has exactly one element, and the caller's part definition is passed
		// through unchanged.
		return new ImportDefinition[]{
		CachingStub0.CreateImportDefinition(partDefinition, new Dictionary<string, object> {
       { "ContractName", "NationalInstruments.Composition.ICompositionHost" }
       , { "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost" }
       , { "Accessors", new Dictionary<string, object> {
                { "0", new Dictionary<string, object> {
                       { "MetadataToken", 100693874 }
                       , { "Assembly", new Dictionary<string, object> {
                                { "Location", @"C:\Builds\Binaries\WPF\Assemblies\Distribution\NationalInstruments.PlatformFramework.dll" }
                                , { "TimeStamp", 636725551492060750L }
                                , { "FullName", "NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d" }
                       }
                       }
                } }
                , { "1", new Dictionary<string, object> {
                       { "MetadataToken", 100693875 }
                       , { "Assembly", new Dictionary<string, object> {
                                { "Location", @"C:\Builds\Binaries\WPF\Assemblies\Distribution\NationalInstruments.PlatformFramework.dll" }
                                , { "TimeStamp", 636725551492060750L }
                                , { "FullName", "NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d" }
                       }
                       }
                } }
         }
       }
		}
		)
		};
	}
}
