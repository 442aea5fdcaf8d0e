namespace gt
{
   /// <summary>
   /// A name-server answer kept in the resolver's cache.
   /// </summary>
   internal class CachedResponse
   {
   }
}
