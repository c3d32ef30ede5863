/*
 * Turns one string of addresses into a list, splitting on commas when any comma is present,
 * otherwise on semicolons, and trimming each piece.
 */
using System.Collections.Generic;

namespace Profile.Comms.Messages;

public static class EmailHelpers
{
    /// <summary>
    /// Adds a semi-colon or comma-separated string to the list collection
    /// </summary>
    /// <param name="source">Source string with semi-colon or comma</param>
    public static List<string> ToMailAddressList(this string source)
    {
        var list = new List<string>();

        // Commas win: "a;b, c" gives "a;b" and "c", and empty pieces such as the middle of "a,,b"
        // stay as empty strings.
        if (source.Contains(','))
        {
            foreach (var address in source.Split(','))
            {
                list.Add(address.Trim());
            }
        }
        else if (source.Contains(';'))
        {
            foreach (var address in source.Split(';'))
            {
                list.Add(address.Trim());
            }
        }
        else
        {
            // With no separator the string is added as is, untrimmed.
            list.Add(source);
        }

        return list;
    }
}
