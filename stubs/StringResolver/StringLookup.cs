// Stand-in for the string-hiding tool's decoder. It decodes nothing: it hands back the id's own
// decimal text (1144 -> "1144"), and Properties/Resources.resx keys each string by that text.
namespace StringResolver
{
	internal static class StringLookup
	{
		internal static string SKEKLegEfD(int id)
		{
			return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
