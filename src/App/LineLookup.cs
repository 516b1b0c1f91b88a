/*
 * Keeps one static slot pairing a flag with an optional FLine.
 */
using System;
using valvivo.fgeometry;

namespace App
{
	internal sealed class LineLookup
	{
		/// <summary>
		/// Static, so every caller shares one value; it stays null until assigned.
		/// </summary>
		internal static Tuple<bool, FLine?> LineResult;
	}
}
