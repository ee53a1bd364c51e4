// Stand-in for the composition host's cached catalog type, which no registry serves.

/// <summary>
/// Names the catalog type in CachingStub0.GetCatalogMetadata; nothing calls a member of it.
/// </summary>
public class CachedAssemblyCatalog
{
}
