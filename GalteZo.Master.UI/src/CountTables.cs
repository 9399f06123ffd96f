/*
 * Holds four shared static string-to-int lookup tables, each null until something assigns it.
 */
using System.Collections.Generic;

internal class CountTables
{
	internal static Dictionary<string, int> KeyCodes;

	internal static Dictionary<string, int> KeyWeights;

	internal static Dictionary<string, int> KeyRanks;

	internal static Dictionary<string, int> KeyTotals;
}
