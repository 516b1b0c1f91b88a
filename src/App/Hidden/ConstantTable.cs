using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// The program's hidden numbers. Each call site passes its own offset; the values are read from the
/// plain data file ConstantTable.txt beside the program (one "offset value" line each). An offset the
/// file does not hold reads as 0.
/// </summary>
internal class ConstantTable {
    private static Dictionary<int, double> values;

    protected ConstantTable() { }

    private static double Read(int offset) {
        if (values == null) {
            var table = new Dictionary<int, double>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConstantTable.txt");
            if (File.Exists(path)) {
                foreach (string line in File.ReadAllLines(path)) {
                    string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2)
                        table[int.Parse(parts[0], CultureInfo.InvariantCulture)] = double.Parse(parts[1], CultureInfo.InvariantCulture);
                }
            }
            values = table;
        }
        return values.TryGetValue(offset, out double value) ? value : 0;
    }

    internal static int GetInt(int offset) => (int)Read(offset);
    internal static int GetInt32(int offset) => (int)Read(offset);
    internal static int Get(int offset) => (int)Read(offset);
    internal static int Value(int offset) => (int)Read(offset);
    internal static int GetValue(int offset) => (int)Read(offset);
    internal static int GetNumber(int offset) => (int)Read(offset);
    internal static int caba222cfa905e61fded9c42483310644(int offset) => (int)Read(offset);
    internal static float GetFloat(int offset) => (float)Read(offset);
    internal static float GetSingle(int offset) => (float)Read(offset);
    internal static float c922e0dbbcf779e8b675c8328c1662338(int offset) => (float)Read(offset);
    internal static double GetDouble(int offset) => Read(offset);
    /// <summary>The status text a job's final refresh shows; the table holds numbers only, so it is empty.</summary>
    internal static string StatusText => string.Empty;
}

namespace App {
    /// <summary>The same table, for the call sites that name it inside App.</summary>
    internal class ConstantTable : global::ConstantTable { }
}
