/*
 * Turns loosely formatted configuration text into integers, integer arrays, trimmed strings and
 * relay threshold lists, and looks up numbered message templates. Every parser follows the same
 * pattern: it starts from a default value (0, an empty string, a zero-filled array or an empty
 * list), then trims and splits the input and fills the result with int.TryParse. If any exception
 * occurs, the parser logs the input and the exception message through Helper.Log under
 * Session.DataPath and returns whatever it had filled so far. The static constructor builds the
 * Messages table and the two trim-character sets before any member runs, and GetMessage and
 * FormatMessage read that table by the Code constants.
 */
using System;
using System.Collections.Generic;
using welrizo;
using welrizo.Model.Object;

/// <summary>
/// Holds only static state, so the trim sets and message table are shared by every caller in the
/// process.
/// </summary>
internal static class ConfigParser
{
    /// <summary>
    /// Each constant's value equals the dictionary key it names. Code3, Code199 and Code200 have no
    /// entry in Messages, so GetMessage and FormatMessage return null for them.
    /// </summary>
    public const int Code1 = 1;
    public const int Code2 = 2;
    public const int Code3 = 3;
    public const int Code4 = 4;
    public const int Code5 = 5;
    public const int Code6 = 6;
    public const int Code7 = 7;
    public const int Code8 = 8;
    public const int Code9 = 9;
    public const int Code10 = 10;
    public const int Code11 = 11;
    public const int Code12 = 12;
    public const int Code13 = 13;
    public const int Code14 = 14;
    public const int Code15 = 15;
    public const int Code16 = 16;
    public const int Code17 = 17;
    public const int Code19 = 19;
    public const int Code20 = 20;
    public const int Code21 = 21;
    public const int Code23 = 23;
    public const int Code24 = 24;
    public const int Code25 = 25;
    public const int Code26 = 26;
    public const int Code28 = 28;
    public const int Code29 = 29;
    public const int Code30 = 30;
    public const int Code31 = 31;
    public const int Code32 = 32;
    public const int Code33 = 33;
    public const int Code34 = 34;
    public const int Code36 = 36;
    public const int Code37 = 37;
    public const int Code39 = 39;
    public const int Code40 = 40;
    public const int Code41 = 41;
    public const int Code42 = 42;
    public const int Code43 = 43;
    public const int Code44 = 44;
    public const int Code45 = 45;
    public const int Code46 = 46;
    public const int Code47 = 47;
    public const int Code48 = 48;
    public const int Code49 = 49;
    public const int Code50 = 50;
    public const int Code51 = 51;
    public const int Code52 = 52;
    public const int Code53 = 53;
    public const int Code54 = 54;
    public const int Code55 = 55;
    public const int Code56 = 56;
    public const int Code60 = 60;
    public const int Code61 = 61;
    public const int Code62 = 62;
    public const int Code63 = 63;
    public const int Code66 = 66;
    public const int Code67 = 67;
    public const int Code68 = 68;
    public const int Code69 = 69;
    public const int Code70 = 70;
    public const int Code71 = 71;
    public const int Code72 = 72;
    public const int Code73 = 73;
    public const int Code74 = 74;
    public const int Code75 = 75;
    public const int Code76 = 76;
    public const int Code77 = 77;
    public const int Code78 = 78;
    public const int Code79 = 79;
    public const int Code80 = 80;
    public const int Code81 = 81;
    public const int Code82 = 82;
    public const int Code83 = 83;
    public const int Code84 = 84;
    public const int Code85 = 85;
    public const int Code86 = 86;
    public const int Code87 = 87;
    public const int Code88 = 88;
    public const int Code90 = 90;
    public const int Code91 = 91;
    public const int Code92 = 92;
    public const int Code93 = 93;
    public const int Code94 = 94;
    public const int Code95 = 95;
    public const int Code96 = 96;
    public const int Code97 = 97;
    public const int Code98 = 98;
    public const int Code99 = 99;
    public const int Code100 = 100;
    public const int Code101 = 101;
    public const int Code102 = 102;
    public const int Code103 = 103;
    public const int Code104 = 104;
    public const int Code105 = 105;
    public const int Code106 = 106;
    public const int Code107 = 107;
    public const int Code108 = 108;
    public const int Code109 = 109;
    public const int Code110 = 110;
    public const int Code111 = 111;
    public const int Code112 = 112;
    public const int Code113 = 113;
    public const int Code199 = 199;
    public const int Code200 = 200;
    /// <summary>
    /// The readonly modifier only fixes the reference; the entries are filled once in the static
    /// constructor and keyed by the Code values.
    /// </summary>
    public static readonly Dictionary<int, string> Messages;
    /// <summary>
    /// These characters are stripped from the ends, never the middle, of values before parsing:
    /// space, colon and semicolon. For example, "; 12:" becomes "12".
    /// </summary>
    public static char[] TrimChars;
    /// <summary>
    /// Same as TrimChars plus the comma. It is used where a value may end in a list separator, for
    /// example "5," trims to "5".
    /// </summary>
    public static char[] TrimCharsWithComma;

    /// <summary>
    /// Returns the raw template for a code, or null when the code has no entry.
    /// </summary>
    public static string GetMessage(int code)
    {
        string text;
        if (ConfigParser.Messages.TryGetValue(code, out text))
        {
            return text;
        }
        return null;
    }

    /// <summary>
    /// Replaces placeholder tokens in the template with the arguments in order and returns null for
    /// an unknown code. A null or empty argument is skipped, so its placeholder stays in the
    /// returned text.
    /// </summary>
    public static string FormatMessage(int code, string arg1 = "", string arg2 = "", string arg3 = "", string arg4 = "", string arg5 = "")
    {
        string text;
        if (ConfigParser.Messages.TryGetValue(code, out text))
        {
            if (!string.IsNullOrEmpty(arg1))
            {
                text = text.Replace(StringTable.LookupString(51072), arg1);
            }
            if (!string.IsNullOrEmpty(arg2))
            {
                text = text.Replace(StringTable.LookupString(51074), arg2);
            }
            if (!string.IsNullOrEmpty(arg3))
            {
                text = text.Replace(StringTable.LookupString(51100), arg3);
            }
            if (!string.IsNullOrEmpty(arg4))
            {
                // arg4 and arg5 search for the same token as arg2. Each one therefore changes the
                // text only where that token is still present after the earlier replacements.
                text = text.Replace(StringTable.LookupString(51074), arg4);
            }
            if (!string.IsNullOrEmpty(arg5))
            {
                text = text.Replace(StringTable.LookupString(51074), arg5);
            }
            return text;
        }
        return null;
    }

    /// <summary>
    /// Reads "a:b" into a two-element array. For example, "10:20;" trims to "10:20" and gives [10,
    /// 20]. An unparsable part becomes 0. Parts after the second are ignored.
    /// </summary>
    public static int[] ParseColonPair(string value)
    {
        int[] array = new int[2];
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            string[] array2 = value.Split(new char[]
            {
                ':'
            });
            // With no colon, the second index throws IndexOutOfRangeException after element 0 is
            // set. For example, "7" yields [7, 0] plus a log entry.
            int.TryParse(array2[0], out array[0]);
            int.TryParse(array2[1], out array[1]);
        }
        catch (Exception ex)
        {
            // A null input reaches this point through the Trim call, and the logged value then
            // shows as empty. Every other parser logs the same way.
            Helper.Log(Session.DataPath, StringTable.LookupString(51102), StringTable.LookupString(51199) + value + StringTable.LookupString(51188) + ex.Message);
        }
        return array;
    }

    /// <summary>
    /// Works like ParseColonPair but reads seven colon-separated values. The commas at the ends are
    /// also trimmed. If there are fewer than seven parts, the filled elements are kept, the rest
    /// stay 0, and the failure is logged.
    /// </summary>
    public static int[] ParseSevenColonInts(string value)
    {
        int[] array = new int[7];
        try
        {
            string[] array2 = value.Trim(ConfigParser.TrimCharsWithComma).Split(new char[]
            {
                ':'
            });
            int.TryParse(array2[0], out array[0]);
            int.TryParse(array2[1], out array[1]);
            int.TryParse(array2[2], out array[2]);
            int.TryParse(array2[3], out array[3]);
            int.TryParse(array2[4], out array[4]);
            int.TryParse(array2[5], out array[5]);
            int.TryParse(array2[6], out array[6]);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51144), StringTable.LookupString(50981) + value + StringTable.LookupString(50978) + ex.Message);
        }
        return array;
    }

    /// <summary>
    /// Trims the separators at both ends and parses. Unparsable text gives 0, because TryParse sets
    /// its out value to 0 on failure. A null input is caught and also gives 0.
    /// </summary>
    public static int ParseTrimmedInt(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50998), StringTable.LookupString(50971) + value + StringTable.LookupString(50960) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as ParseTrimmedInt; only the logged texts differ.
    /// </summary>
    public static int ParseIntValue(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51044), StringTable.LookupString(51013) + value + StringTable.LookupString(51010) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as ParseTrimmedInt; only the logged texts differ.
    /// </summary>
    public static int ParseIntField(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51030), StringTable.LookupString(50870) + value + StringTable.LookupString(50831) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as ParseTrimmedInt; only the logged texts differ.
    /// </summary>
    public static int ParseIntSetting(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50819), StringTable.LookupString(50918) + value + StringTable.LookupString(50943) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Splits on commas rather than colons. The comma is not in TrimChars, so a trailing comma
    /// produces an extra sixth part, which is ignored. For example, "1,2,3,4,5," gives [1, 2, 3, 4,
    /// 5].
    /// </summary>
    public static int[] ParseFiveCommaInts(string value)
    {
        int[] array = new int[5];
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            string[] array2 = value.Split(new char[]
            {
                ','
            });
            int.TryParse(array2[0], out array[0]);
            int.TryParse(array2[1], out array[1]);
            int.TryParse(array2[2], out array[2]);
            int.TryParse(array2[3], out array[3]);
            int.TryParse(array2[4], out array[4]);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50931), StringTable.LookupString(50731) + value + StringTable.LookupString(50720) + ex.Message);
        }
        return array;
    }

    /// <summary>
    /// Five-value colon variant. "1:2:3:4:5;" gives [1, 2, 3, 4, 5], and fewer parts leave the
    /// remaining elements 0 after a logged exception.
    /// </summary>
    public static int[] ParseFiveColonInts(string value)
    {
        int[] array = new int[5];
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            string[] array2 = value.Split(new char[]
            {
                ':'
            });
            int.TryParse(array2[0], out array[0]);
            int.TryParse(array2[1], out array[1]);
            int.TryParse(array2[2], out array[2]);
            int.TryParse(array2[3], out array[3]);
            int.TryParse(array2[4], out array[4]);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50740), StringTable.LookupString(50694) + value + StringTable.LookupString(50719) + ex.Message);
        }
        return array;
    }

    /// <summary>
    /// Returns the trimmed text after the last occurrence of a looked-up token.
    /// </summary>
    public static string GetTextAfterLastSeparator(string value)
    {
        string result = "";
        try
        {
            // The +1 skips one character past the start of the match. When the token is absent,
            // LastIndexOf returns -1, so the start is 0 and the whole string is kept.
            int num = value.LastIndexOf(StringTable.LookupString(50707)) + 1;
            int length = value.Length;
            result = value.Substring(num, length - num).Trim(ConfigParser.TrimChars);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50797), StringTable.LookupString(50766) + value + StringTable.LookupString(50759) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps as GetTextAfterLastSeparator, but searches for a different looked-up token.
    /// </summary>
    public static string GetTextAfterLastDelimiter(string value)
    {
        string result = "";
        try
        {
            int num = value.LastIndexOf(StringTable.LookupString(50779)) + 1;
            int length = value.Length;
            result = value.Substring(num, length - num).Trim(ConfigParser.TrimChars);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(50773), StringTable.LookupString(51639) + value + StringTable.LookupString(51596) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Parses the tail after the last occurrence of a token, and the tail is not trimmed first.
    /// </summary>
    public static int ParseIntAfterLastSeparator(string value)
    {
        int result = 0;
        try
        {
            int num = value.LastIndexOf(StringTable.LookupString(51584)) + 1;
            int length = value.Length;
            // The default int parsing allows surrounding whitespace but not ':' or ';'. A tail
            // like "5;" therefore gives 0 here, while the trimming variants would give 5.
            int.TryParse(value.Substring(num, length - num), out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51586), StringTable.LookupString(51708) + value + StringTable.LookupString(51701) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as ParseTrimmedInt; only the logged texts differ.
    /// </summary>
    public static int ParseIntSimple(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51657), StringTable.LookupString(51665) + value + StringTable.LookupString(51502) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Like ParseIntAfterLastSeparator, but the tail is trimmed with TrimChars before parsing. As a
    /// result, "x=5;" yields 5 when the token matches before the 5.
    /// </summary>
    public static int ParseIntAfterLastDelimiter(string value)
    {
        int result = 0;
        try
        {
            int num = value.LastIndexOf(StringTable.LookupString(51490)) + 1;
            int length = value.Length;
            int.TryParse(value.Substring(num, length - num).Trim(ConfigParser.TrimChars), out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51516), StringTable.LookupString(51460) + value + StringTable.LookupString(51485) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Converts a value into its distance from 100. A value of 0, a value of 100 or more, or
    /// unparsable text all map to -1.
    /// </summary>
    public static int ParseInverseLevel(string value)
    {
        int result = 0;
        try
        {
            string text = value.Trim(ConfigParser.TrimChars);
            int num = 100;
            int.TryParse(text, out result);
            // For example, "30" gives 100 - 30 = 70. A negative input also passes this test, so
            // "-5" gives 105. Unparsable text leaves result at 0, which falls through to -1.
            if (result < 100 && result != 0)
            {
                result = num - result;
            }
            else
            {
                result = -1;
            }
        }
        catch (Exception ex)
        {
            // Only a null input gets here; result still holds its initial 0, unlike the -1
            // returned for bad text.
            Helper.Log(Session.DataPath, StringTable.LookupString(51473), StringTable.LookupString(51577) + value + StringTable.LookupString(51574) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Strips separators and commas only from the end. A leading ':' or ';' is therefore kept and
    /// makes the parse return 0. The failure log records only the exception message, not the input.
    /// </summary>
    public static int ParseIntTrimEnd(string value)
    {
        int result = 0;
        try
        {
            value = value.TrimEnd(ConfigParser.TrimCharsWithComma);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51530), StringTable.LookupString(51370) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Returns the input without trailing spaces, commas, colons and semicolons. A null input
    /// returns an empty string and is logged.
    /// </summary>
    public static string TrimEndCommaText(string value)
    {
        string result = "";
        try
        {
            result = value.TrimEnd(ConfigParser.TrimCharsWithComma);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51389), StringTable.LookupString(51356) + value + StringTable.LookupString(51349) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as TrimEndCommaText; only the logged texts differ.
    /// </summary>
    public static string TrimEndCommaTextAlt(string value)
    {
        string result = "";
        try
        {
            result = value.TrimEnd(ConfigParser.TrimCharsWithComma);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51433), StringTable.LookupString(51400) + value + StringTable.LookupString(51393) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Trims TrimChars from both ends. A null input returns an empty string and is logged.
    /// </summary>
    public static string TrimSeparatorText(string value)
    {
        string result = "";
        try
        {
            result = value.Trim(ConfigParser.TrimChars);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51413), StringTable.LookupString(51257) + value + StringTable.LookupString(51254) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as TrimSeparatorText; only the logged texts differ.
    /// </summary>
    public static string TrimSeparatorTextAlt(string value)
    {
        string result = "";
        try
        {
            result = value.Trim(ConfigParser.TrimChars);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51210), StringTable.LookupString(51306) + value + StringTable.LookupString(51299) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps and results as TrimSeparatorText; only the logged texts differ.
    /// </summary>
    public static string TrimSeparatorTextOther(string value)
    {
        string result = "";
        try
        {
            result = value.Trim(ConfigParser.TrimChars);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(51319), StringTable.LookupString(51289) + value + StringTable.LookupString(51286) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Splits first and trims each part afterwards, so spaces around inner colons are tolerated.
    /// For example, " 1 : 2 : 3; " gives [1, 2, 3].
    /// </summary>
    public static int[] ParseThreeColonInts(string value)
    {
        int[] array = new int[3];
        try
        {
            string[] array2 = value.Split(new char[]
            {
                ':'
            });
            // Trimming each part strips its end characters before parsing. A missing part throws
            // here and leaves later elements 0.
            array2[0] = array2[0].Trim(ConfigParser.TrimChars);
            int.TryParse(array2[0], out array[0]);
            array2[1] = array2[1].Trim(ConfigParser.TrimChars);
            int.TryParse(array2[1], out array[1]);
            array2[2] = array2[2].Trim(ConfigParser.TrimChars);
            int.TryParse(array2[2], out array[2]);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(52138), StringTable.LookupString(52097) + value + StringTable.LookupString(52126) + ex.Message);
        }
        return array;
    }

    /// <summary>
    /// Same steps and results as ParseTrimmedInt; only the logged texts differ.
    /// </summary>
    public static int ParseIntPlain(string value)
    {
        int result = 0;
        try
        {
            value = value.Trim(ConfigParser.TrimChars);
            int.TryParse(value, out result);
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, StringTable.LookupString(52114), StringTable.LookupString(52210) + value + StringTable.LookupString(52171) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Builds relay entries from colon-separated values. The list is ordered by position and sets
    /// only ThresholdValue from the input.
    /// </summary>
    public static List<RelayValue> ParseRelayValues(string value)
    {
        List<RelayValue> list = new List<RelayValue>();
        try
        {
            string[] array = value.Split(new char[]
            {
                ':'
            });
            // The loop always expects exactly five parts; any extra parts are ignored. With fewer
            // parts, indexing throws, and the entries already added are returned.
            for (int i = 0; i < 5; i++)
            {
                RelayValue relayValue = new RelayValue
                {
                    Order = i + 1,
                    Name = "",
                    ThresholdPercent = 0
                };
                int thresholdValue = 0;
                // Each part is trimmed on its own, so a trailing ";" on the last value does not
                // stop it from parsing.
                array[i] = array[i].Trim(ConfigParser.TrimChars);
                int.TryParse(array[i], out thresholdValue);
                relayValue.ThresholdValue = thresholdValue;
                list.Add(relayValue);
            }
        }
        catch (Exception ex)
        {
            // For a null input, Split throws before the loop, so an empty list is returned.
            Helper.Log(Session.DataPath, StringTable.LookupString(52191), StringTable.LookupString(52001) + value + StringTable.LookupString(52030) + ex.Message);
        }
        return list;
    }

    /// <summary>
    /// Runs once before the first use of any member, so Messages and both trim sets are ready
    /// before any parse or lookup.
    /// </summary>
    static ConfigParser()
    {
        Dictionary<int, string> dictionary = new Dictionary<int, string>();
        // Dictionary.Add throws on a duplicate key, which would make the type unusable. Every key
        // added here is therefore distinct.
        dictionary.Add(1, StringTable.LookupString(52018));
        dictionary.Add(2, StringTable.LookupString(51973));
        dictionary.Add(4, StringTable.LookupString(51985));
        dictionary.Add(5, StringTable.LookupString(52070));
        dictionary.Add(6, StringTable.LookupString(52047));
        dictionary.Add(7, StringTable.LookupString(52035));
        dictionary.Add(8, StringTable.LookupString(51881));
        dictionary.Add(9, StringTable.LookupString(51902));
        dictionary.Add(10, StringTable.LookupString(51850));
        dictionary.Add(11, StringTable.LookupString(51950));
        dictionary.Add(12, StringTable.LookupString(51966));
        dictionary.Add(13, StringTable.LookupString(51909));
        dictionary.Add(14, StringTable.LookupString(51926));
        dictionary.Add(15, StringTable.LookupString(51750));
        dictionary.Add(16, StringTable.LookupString(51766));
        dictionary.Add(17, StringTable.LookupString(51715));
        dictionary.Add(19, StringTable.LookupString(51730));
        dictionary.Add(20, StringTable.LookupString(51837));
        dictionary.Add(21, StringTable.LookupString(51788));
        dictionary.Add(23, StringTable.LookupString(51778));
        dictionary.Add(24, StringTable.LookupString(51794));
        dictionary.Add(25, StringTable.LookupString(52671));
        dictionary.Add(26, StringTable.LookupString(52623));
        dictionary.Add(28, StringTable.LookupString(52633));
        dictionary.Add(29, StringTable.LookupString(52624));
        dictionary.Add(30, StringTable.LookupString(52734));
        dictionary.Add(31, StringTable.LookupString(52687));
        dictionary.Add(32, StringTable.LookupString(52701));
        dictionary.Add(33, StringTable.LookupString(52688));
        dictionary.Add(34, StringTable.LookupString(52517));
        dictionary.Add(36, StringTable.LookupString(52493));
        dictionary.Add(37, StringTable.LookupString(52510));
        dictionary.Add(39, StringTable.LookupString(52591));
        dictionary.Add(40, StringTable.LookupString(52579));
        dictionary.Add(41, StringTable.LookupString(52592));
        dictionary.Add(42, StringTable.LookupString(52546));
        dictionary.Add(43, StringTable.LookupString(52565));
        dictionary.Add(44, StringTable.LookupString(52384));
        dictionary.Add(45, StringTable.LookupString(52403));
        dictionary.Add(46, StringTable.LookupString(52381));
        dictionary.Add(47, StringTable.LookupString(52463));
        dictionary.Add(48, StringTable.LookupString(52478));
        dictionary.Add(49, StringTable.LookupString(52429));
        dictionary.Add(50, StringTable.LookupString(52440));
        dictionary.Add(51, StringTable.LookupString(52287));
        dictionary.Add(52, StringTable.LookupString(52233));
        dictionary.Add(53, StringTable.LookupString(52250));
        dictionary.Add(54, StringTable.LookupString(52321));
        dictionary.Add(55, StringTable.LookupString(52342));
        dictionary.Add(56, StringTable.LookupString(52317));
        dictionary.Add(60, StringTable.LookupString(53157));
        dictionary.Add(61, StringTable.LookupString(53178));
        dictionary.Add(62, StringTable.LookupString(53133));
        dictionary.Add(63, StringTable.LookupString(53126));
        dictionary.Add(66, StringTable.LookupString(53137));
        dictionary.Add(67, StringTable.LookupString(53216));
        dictionary.Add(68, StringTable.LookupString(53233));
        dictionary.Add(69, StringTable.LookupString(53190));
        dictionary.Add(70, StringTable.LookupString(53207));
        dictionary.Add(71, StringTable.LookupString(53030));
        dictionary.Add(72, StringTable.LookupString(53043));
        dictionary.Add(73, StringTable.LookupString(53019));
        dictionary.Add(74, StringTable.LookupString(53117));
        dictionary.Add(75, StringTable.LookupString(53071));
        dictionary.Add(76, StringTable.LookupString(53083));
        dictionary.Add(77, StringTable.LookupString(52903));
        dictionary.Add(78, StringTable.LookupString(52877));
        dictionary.Add(79, StringTable.LookupString(52894));
        dictionary.Add(80, StringTable.LookupString(52965));
        dictionary.Add(81, StringTable.LookupString(52983));
        dictionary.Add(82, StringTable.LookupString(52931));
        dictionary.Add(83, StringTable.LookupString(52944));
        dictionary.Add(84, StringTable.LookupString(52771));
        dictionary.Add(85, StringTable.LookupString(52749));
        dictionary.Add(86, StringTable.LookupString(52767));
        dictionary.Add(87, StringTable.LookupString(52759));
        dictionary.Add(88, StringTable.LookupString(52834));
        dictionary.Add(90, StringTable.LookupString(52809));
        dictionary.Add(91, StringTable.LookupString(52821));
        dictionary.Add(92, StringTable.LookupString(61865));
        dictionary.Add(93, StringTable.LookupString(61885));
        dictionary.Add(94, StringTable.LookupString(61873));
        dictionary.Add(95, StringTable.LookupString(61829));
        dictionary.Add(96, StringTable.LookupString(61848));
        dictionary.Add(97, StringTable.LookupString(61934));
        dictionary.Add(98, StringTable.LookupString(61949));
        dictionary.Add(99, StringTable.LookupString(61900));
        dictionary.Add(100, StringTable.LookupString(61909));
        dictionary.Add(101, StringTable.LookupString(61730));
        dictionary.Add(102, StringTable.LookupString(61707));
        dictionary.Add(103, StringTable.LookupString(61712));
        dictionary.Add(104, StringTable.LookupString(61817));
        dictionary.Add(105, StringTable.LookupString(61766));
        dictionary.Add(106, StringTable.LookupString(61615));
        dictionary.Add(107, StringTable.LookupString(61620));
        dictionary.Add(108, StringTable.LookupString(61597));
        dictionary.Add(109, StringTable.LookupString(61674));
        dictionary.Add(110, StringTable.LookupString(61692));
        dictionary.Add(111, StringTable.LookupString(61643));
        dictionary.Add(112, StringTable.LookupString(61653));
        dictionary.Add(113, StringTable.LookupString(61473));
        // The dictionary is assigned only after it is fully filled, so no caller ever sees a
        // partly built table.
        ConfigParser.Messages = dictionary;
        // Colons and semicolons are included so that values taken straight from key:value; text
        // come out bare.
        ConfigParser.TrimChars = new char[]
        {
            ' ',
            ':',
            ';'
        };
        // This set adds the comma for values that sit inside comma-separated lists.
        ConfigParser.TrimCharsWithComma = new char[]
        {
            ' ',
            ',',
            ':',
            ';'
        };
    }
}
