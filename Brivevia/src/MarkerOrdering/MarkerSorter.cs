/*
 * Declares an internal class with no fields, methods or behavior.
 */
namespace MarkerOrdering
{
	internal class MarkerSorter
	{
	}
}
