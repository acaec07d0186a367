/*
 * Converts between positive integers and bijective base-26 letter strings (1 is A, 26 is Z, 27 is
 * AA), with no zero digit, so the two methods invert each other for values above zero.
 */
using System;

namespace Lanvirex.Core;

public class System26Util
{
    public static string ToNumberSystem26(int n, bool toUpper = true)
    {
        string s = string.Empty;
        while (n > 0)
        {
            var v = n % 26;
            // A remainder of 0 becomes digit Z; for 26 this gives "Z", where plain base 26 would
            // give "A" followed by a zero digit.
            if (v == 0)
            {
                v = 26;
            }
            var c = (char)(v + 64);
            s = c + s;
            // Subtracting the digit first keeps the division exact: 27 takes A, then (27-1)/26 = 1
            // takes A, giving "AA".
            n = (n - v) / 26;
        }

        if (!toUpper)
        {
            s = s.ToLower();
        }

        return s;
    }

    public static int FromNumberSystem26(string s)
    {
        if (string.IsNullOrEmpty(s))
        {
            return 0;
        }
        int result = 0;
        int i = s.Length - 1;
        int weight = 1;
        while (i >= 0)
        {
            char c = char.ToUpper(s[i]);
            // Any character outside A–Z after uppercasing makes the whole result 0, the same value
            // returned for null or empty input.
            if (c < 'A' || c > 'Z')
            {
                return 0;
            }
            // Reads from the rightmost character with weights 1, 26, 676; for example "AA" gives 1
            // + 1*26 = 27.
            result += (c - 64) * weight;
            i--;
            weight *= 26;
        }
        return result;
    }
}
