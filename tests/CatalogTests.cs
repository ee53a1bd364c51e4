/*
 * Checks the generated catalog entry points through reflection and direct calls. The root stub
 * must resolve to a type whose identifier matches its own name suffix, and the catalog metadata
 * must nest typed assembly fields beside the catalog type.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class CatalogTests
{
    [Fact]
    public void RootStubIsFoundAndGivesItsOwnIdentifier()
    {
        string id = EntryPoint.GetRootStub();
        // Assembly.GetType returns null rather than throwing when no such type exists, so the
        // NotNull check is what reports a missing stub.
        Type root = typeof(EntryPoint).Assembly.GetType("CachingStub" + id);

        Assert.NotNull(root);
        Assert.Equal(id, root.GetMethod("GetCatalogIdentifier").Invoke(null, null));
    }

    [Fact]
    public void CatalogMetadataNestsTheAssemblyAndNamesTheCatalogType()
    {
        IDictionary<string, object> metadata = CachingStub0.GetCatalogMetadata();
        IDictionary<string, object> assembly = Assert.IsAssignableFrom<IDictionary<string, object>>(metadata["Assembly"]);

        Assert.IsType<string>(assembly["Location"]);
        Assert.IsType<string>(assembly["FullName"]);
        Assert.IsType<long>(assembly["TimeStamp"]);
        Assert.Equal(typeof(CachedAssemblyCatalog), metadata["System.ComponentModel.Composition.Caching.CatalogType"]);
    }
}
