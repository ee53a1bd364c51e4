public static class EntryPoint
{
        /// <summary>
        /// Gets the root stub id.
        /// </summary>
	public static string GetRootStub()
	{
		// The root entry of the cache has identifier "0".
		return "0";
	}
}
