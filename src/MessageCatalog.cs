/*
 * Maps integer codes to message text taken from ResourceStrings, and offers helpers that turn
 * delimited text into ints, int arrays or trimmed strings. MessageTable is built once when the
 * class is first used, and GetMessage and FormatMessage only read it. The parsing helpers share
 * one pattern. Each starts from a default result and does its trimming and splitting inside a try
 * block. On any exception it passes the session data path and a message built from resource
 * strings and the exception text to welrizo.Helper.Log, then returns whatever it had filled in so
 * far. Most trimming uses the two shared char arrays declared at the end.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

internal static class MessageCatalog
{
    /// <summary>
    /// Named codes that serve as keys of MessageTable. The numbering has gaps, and not every
    /// constant has a table entry: Code3, Code199 and Code200 have none, so GetMessage and
    /// FormatMessage return null for them.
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
    public const int Code115 = 115;
    public const int Code124 = 124;
    public const int Code199 = 199;
    public const int Code200 = 200;

    /// <summary>
    /// Returns the raw template for a code without any substitution. A code absent from
    /// MessageTable, including negative or undeclared numbers, yields null rather than throwing, so
    /// callers must check for null.
    /// </summary>
    public static string GetMessage(int code)
    {
        string message;
        if (MessageTable.TryGetValue(code, out message))
        {
            return message;
        }
        return null;
    }

    /// <summary>
    /// Looks up the same template as GetMessage, then substitutes each argument for its placeholder
    /// string from ResourceStrings. Replacements run in argument order, so text inserted by an
    /// earlier argument is searched again by the later replacements.
    /// </summary>
    public static string FormatMessage(int code, string arg1 = "", string arg2 = "", string arg3 = "", string arg4 = "", string arg5 = "")
    {
        string message;
        if (MessageTable.TryGetValue(code, out message))
        {
            // Null or empty arguments are skipped, so their placeholder stays in the returned text
            // unchanged. string.Replace swaps every occurrence of the placeholder, not just the
            // first.
            if (!string.IsNullOrEmpty(arg1))
            {
                message = message.Replace(ResourceStrings.GetString(18721), arg1);
            }
            if (!string.IsNullOrEmpty(arg2))
            {
                message = message.Replace(ResourceStrings.GetString(18735), arg2);
            }
            if (!string.IsNullOrEmpty(arg3))
            {
                message = message.Replace(ResourceStrings.GetString(18747), arg3);
            }
            if (!string.IsNullOrEmpty(arg4))
            {
                message = message.Replace(ResourceStrings.GetString(18735), arg4);
            }
            if (!string.IsNullOrEmpty(arg5))
            {
                message = message.Replace(ResourceStrings.GetString(18735), arg5);
            }
            return message;
        }
        // An unknown code returns null, and the arguments are ignored.
        return null;
    }

    /// <summary>
    /// Reads two colon-separated ints. For example, " 3:4; " trims to "3:4", splits into ["3","4"]
    /// and returns {3,4}.
    /// </summary>
    public static int[] ParseIntPair(string text)
    {
        int[] values = new int[2];
        try
        {
            // Trim only touches the ends, so "3 : 4" keeps its inner spaces; TryParse's default
            // style still accepts the surrounding whitespace on each part.
            text = text.Trim(ColonTrimChars);
            string[] parts = text.Split(new char[]{':'});
            // A part that is not a valid int leaves its slot at 0, because TryParse writes 0 on
            // failure, and nothing is logged in that case.
            int.TryParse(parts[0], out values[0]);
            // Input without a colon has only one part, so this index throws. The catch logs it,
            // and the method still returns the array with the first number already set: "7" gives
            // {7,0}.
            int.TryParse(parts[1], out values[1]);
        }
        catch (Exception ex)
        {
            // A null input fails at Trim and arrives here with text still null. String
            // concatenation treats null as empty, so building the log message does not throw
            // again.
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(18745), ResourceStrings.GetString(18778) + text + ResourceStrings.GetString(18787) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Same pattern for seven fields. CommaTrimChars also strips commas at both ends, but the split
    /// is still on ':' only. Parts beyond the seventh are ignored, and fewer than seven throw at
    /// the first missing index, which leaves the later slots at 0.
    /// </summary>
    public static int[] ParseSevenInts(string text)
    {
        int[] values = new int[7];
        try
        {
            // For example, ",1:2:3:4:5:6:7;" trims to "1:2:3:4:5:6:7" and yields {1,2,3,4,5,6,7}.
            string[] parts = text.Trim(CommaTrimChars).Split(new char[]{':'});
            int.TryParse(parts[0], out values[0]);
            int.TryParse(parts[1], out values[1]);
            int.TryParse(parts[2], out values[2]);
            int.TryParse(parts[3], out values[3]);
            int.TryParse(parts[4], out values[4]);
            int.TryParse(parts[5], out values[5]);
            int.TryParse(parts[6], out values[6]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(18807), ResourceStrings.GetString(18836) + text + ResourceStrings.GetString(18845) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Ten-field version of the same steps. With "1:2:3" the fourth index throws, the catch logs
    /// it, and the result is {1,2,3,0,0,0,0,0,0,0}.
    /// </summary>
    public static int[] ParseTenInts(string text)
    {
        int[] values = new int[10];
        try
        {
            string[] parts = text.Trim(CommaTrimChars).Split(new char[]{':'});
            int.TryParse(parts[0], out values[0]);
            int.TryParse(parts[1], out values[1]);
            int.TryParse(parts[2], out values[2]);
            int.TryParse(parts[3], out values[3]);
            int.TryParse(parts[4], out values[4]);
            int.TryParse(parts[5], out values[5]);
            int.TryParse(parts[6], out values[6]);
            int.TryParse(parts[7], out values[7]);
            int.TryParse(parts[8], out values[8]);
            int.TryParse(parts[9], out values[9]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(18849), ResourceStrings.GetString(20439) + text + ResourceStrings.GetString(20432) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Five-field version that trims with CommaTrimChars. ParseFiveColonIntsStrict splits the same
    /// way but trims with ColonTrimChars, so there ",1:2:3:4:5" keeps its leading comma and its
    /// first field parses as 0; here the same input gives {1,2,3,4,5}.
    /// </summary>
    public static int[] ParseFiveColonInts(string text)
    {
        int[] values = new int[5];
        try
        {
            string[] parts = text.Trim(CommaTrimChars).Split(new char[]{':'});
            int.TryParse(parts[0], out values[0]);
            int.TryParse(parts[1], out values[1]);
            int.TryParse(parts[2], out values[2]);
            int.TryParse(parts[3], out values[3]);
            int.TryParse(parts[4], out values[4]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(20452), ResourceStrings.GetString(20456) + text + ResourceStrings.GetString(20465) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Parses one int after trimming spaces, colons and semicolons from both ends, so ": 42;" gives
    /// 42. Invalid text gives 0 without logging; only a null input reaches the catch.
    /// </summary>
    public static int ParseIntTrimmed(string text)
    {
        int value = 0;
        try
        {
            text = text.Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(19973), ResourceStrings.GetString(19994) + text + ResourceStrings.GetString(20037) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Same steps as ParseIntTrimmed; only the resource strings passed to the log differ. A change
    /// to the parsing rules has to be repeated in each copy.
    /// </summary>
    public static int ParseIntColon(string text)
    {
        int value = 0;
        try
        {
            text = text.Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(20041), ResourceStrings.GetString(20074) + text + ResourceStrings.GetString(20118) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Another copy of ParseIntTrimmed with different log resources.
    /// </summary>
    public static int ParseIntSimple(string text)
    {
        int value = 0;
        try
        {
            text = text.Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(28887), ResourceStrings.GetString(28919) + text + ResourceStrings.GetString(29452) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Another copy of ParseIntTrimmed with different log resources.
    /// </summary>
    public static int ParseIntPlain(string text)
    {
        int value = 0;
        try
        {
            text = text.Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(29494), ResourceStrings.GetString(29528) + text + ResourceStrings.GetString(31156) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Parses one trimmed int, but falls back to 200 instead of 0.
    /// </summary>
    public static int ParseIntOrDefault200(string text)
    {
        // The initial 200 is what a null input returns, because Trim throws before TryParse runs.
        int value = 200;
        try
        {
            text = text.Trim(ColonTrimChars);
            // TryParse sets value to 0 when it fails, so the default has to be restored here. Thus
            // "abc" gives 200, while "0" gives 0.
            if (!int.TryParse(text, out value))
            {
                value = 200;
            }
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(24729), ResourceStrings.GetString(24812) + text + ResourceStrings.GetString(25733) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Splits on commas rather than colons. For example, ";1,2,3,4,5:" trims to "1,2,3,4,5" and
    /// yields {1,2,3,4,5}.
    /// </summary>
    public static int[] ParseFiveCommaInts(string text)
    {
        int[] values = new int[5];
        try
        {
            // ColonTrimChars does not include ',', so a trailing comma survives the trim. It
            // yields an empty sixth part, which is never read.
            text = text.Trim(ColonTrimChars);
            string[] parts = text.Split(new char[]{','});
            int.TryParse(parts[0], out values[0]);
            int.TryParse(parts[1], out values[1]);
            int.TryParse(parts[2], out values[2]);
            int.TryParse(parts[3], out values[3]);
            int.TryParse(parts[4], out values[4]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(25806), ResourceStrings.GetString(26381) + text + ResourceStrings.GetString(26390) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Same split as ParseFiveColonInts, but leading and trailing commas are not stripped. With
    /// fewer than five parts it throws, logs, and returns the slots filled so far.
    /// </summary>
    public static int[] ParseFiveColonIntsStrict(string text)
    {
        int[] values = new int[5];
        try
        {
            text = text.Trim(ColonTrimChars);
            string[] parts = text.Split(new char[]{':'});
            int.TryParse(parts[0], out values[0]);
            int.TryParse(parts[1], out values[1]);
            int.TryParse(parts[2], out values[2]);
            int.TryParse(parts[3], out values[3]);
            int.TryParse(parts[4], out values[4]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(26394), ResourceStrings.GetString(26460) + text + ResourceStrings.GetString(26129) + ex.Message);
        }
        return values;
    }

    /// <summary>
    /// Returns the trimmed text after the last occurrence of a separator string taken from
    /// ResourceStrings.
    /// </summary>
    public static string GetTextAfterLastColon(string text)
    {
        string result = "";
        try
        {
            // LastIndexOf returns -1 when the separator is absent, so start becomes 0 and the
            // whole input, trimmed, is returned. When the separator is present, start is one past
            // the position where it begins, so exactly one character is skipped.
            int start = text.LastIndexOf(ResourceStrings.GetString(26230)) + 1;
            int length = text.Length;
            // When the separator is the last character, start equals text.Length, and the result
            // is an empty string.
            result = text.Substring(start, length - start).Trim(ColonTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(26244), ResourceStrings.GetString(26273) + text + ResourceStrings.GetString(26773) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same steps as GetTextAfterLastColon, with a different separator string and different log
    /// resources.
    /// </summary>
    public static string GetTextAfterLastSeparator(string text)
    {
        string result = "";
        try
        {
            int start = text.LastIndexOf(ResourceStrings.GetString(27494)) + 1;
            int length = text.Length;
            result = text.Substring(start, length - start).Trim(ColonTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(6641), ResourceStrings.GetString(6183) + text + ResourceStrings.GetString(6222) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Returns the value of the second match of a regex pattern taken from ResourceStrings. With
    /// fewer than two matches the indexer throws, the catch logs it, and "" is returned.
    /// </summary>
    public static string ExtractSecondMatch(string text)
    {
        string result = "";
        try
        {
            // The Regex is built on every call. A pattern that is not valid regex throws here and
            // takes the same logged path, returning an empty result.
            Regex regex = new Regex(ResourceStrings.GetString(6264));
            result = regex.Matches(text)[1].Value;
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(6704), ResourceStrings.GetString(6723) + text + ResourceStrings.GetString(6732) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Takes the first regex match, parses it with int.Parse and subtracts one, so a first match of
    /// "5" gives 4.
    /// </summary>
    public static int ExtractFirstNumberMinusOne(string text)
    {
        int value = 0;
        try
        {
            Regex regex = new Regex(ResourceStrings.GetString(6793));
            // No match, a match that is not an int, or one outside the int range throws here. The
            // method then returns 0 after logging, which looks the same as a first match of "1".
            value = int.Parse(regex.Matches(text)[0].Value) - 1;
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(6832), ResourceStrings.GetString(6861) + text + ResourceStrings.GetString(6870) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Parses the text after the last separator without trimming it; when the separator is absent,
    /// the whole string is parsed. TryParse tolerates surrounding whitespace but not ':' or ';', so
    /// a tail holding those gives 0.
    /// </summary>
    public static int ParseIntAfterLastSeparator(string text)
    {
        int value = 0;
        try
        {
            int start = text.LastIndexOf(ResourceStrings.GetString(6874)) + 1;
            int length = text.Length;
            int.TryParse(text.Substring(start, length - start), out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(7609), ResourceStrings.GetString(7655) + text + ResourceStrings.GetString(7648) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Removes every occurrence of a marker string taken from ResourceStrings anywhere in the text,
    /// then trims the result and parses it as an int.
    /// </summary>
    public static int ParseIntStrippingMarker(string text)
    {
        int value = 0;
        try
        {
            // Replace runs before Trim, so the marker is removed first. Any spaces, colons or
            // semicolons it leaves are stripped only at the ends; ones left in the middle make
            // TryParse return 0.
            text = text.Replace(ResourceStrings.GetString(1466), "").Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(2121), ResourceStrings.GetString(2145) + text + ResourceStrings.GetString(2154) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Like ParseIntAfterLastSeparator, but it trims the tail with ColonTrimChars first, so a tail
    /// such as "12;" parses as 12 instead of 0.
    /// </summary>
    public static int ParseIntAfterLastSeparatorTrimmed(string text)
    {
        int value = 0;
        try
        {
            int start = text.LastIndexOf(ResourceStrings.GetString(3503)) + 1;
            int length = text.Length;
            int.TryParse(text.Substring(start, length - start).Trim(ColonTrimChars), out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3496), ResourceStrings.GetString(3520) + text + ResourceStrings.GetString(3529) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Uses int.Parse, so unlike the TryParse helpers, invalid text such as "abc", "" or an
    /// out-of-range number throws and is logged. The return value is still 0 in every such case, so
    /// callers see the same value either way.
    /// </summary>
    public static int ParseIntRequired(string text)
    {
        int value = 0;
        try
        {
            value = int.Parse(text.Trim(ColonTrimChars));
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3549), ResourceStrings.GetString(3582) + text + ResourceStrings.GetString(3079) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Trims only the end, using CommaTrimChars. A leading ':' or ';' therefore stays and makes the
    /// parse give 0, while leading spaces are accepted by TryParse.
    /// </summary>
    public static int ParseIntTrimEnd(string text)
    {
        int value = 0;
        try
        {
            text = text.TrimEnd(CommaTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            // This catch is reached for a null input, and unlike the other helpers it logs without
            // the input text.
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3083), ResourceStrings.GetString(3115) + ex.Message);
        }
        return value;
    }

    /// <summary>
    /// Returns the input with trailing spaces, commas, colons and semicolons removed; leading ones
    /// stay. A null input gives "" after logging.
    /// </summary>
    public static string TrimEndSeparators(string text)
    {
        string result = "";
        try
        {
            result = text.TrimEnd(CommaTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3122), ResourceStrings.GetString(3173) + text + ResourceStrings.GetString(3182) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same behavior as TrimEndSeparators; only the log resources differ.
    /// </summary>
    public static string TrimEndSeparatorsCopy(string text)
    {
        string result = "";
        try
        {
            result = text.TrimEnd(CommaTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3186), ResourceStrings.GetString(3217) + text + ResourceStrings.GetString(3226) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Trims both ends with ColonTrimChars and keeps commas, so " :a,b; " becomes "a,b". A null
    /// input gives "" after logging.
    /// </summary>
    public static string TrimSeparators(string text)
    {
        string result = "";
        try
        {
            result = text.Trim(ColonTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3246), ResourceStrings.GetString(3266) + text + ResourceStrings.GetString(3275) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same behavior as TrimSeparators with different log resources.
    /// </summary>
    public static string TrimSeparatorsCopy(string text)
    {
        string result = "";
        try
        {
            result = text.Trim(ColonTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3295), ResourceStrings.GetString(3327) + text + ResourceStrings.GetString(3320) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Same behavior as TrimSeparators with different log resources.
    /// </summary>
    public static string TrimSeparatorsAlt(string text)
    {
        string result = "";
        try
        {
            result = text.Trim(ColonTrimChars);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3852), ResourceStrings.GetString(3874) + text + ResourceStrings.GetString(3919) + ex.Message);
        }
        return result;
    }

    public static int[] ParseThreeColonInts(string text)
    {
        int[] values = new int[3];
        try
        {
            // Splits before trimming, so each field is trimmed on its own. "1; : 2 :3" splits into
            // ["1; "," 2 ","3"] and yields {1,2,3}; a helper that trims only the whole string
            // would keep "1; " and parse it as 0.
            string[] parts = text.Split(new char[]{':'});
            parts[0] = parts[0].Trim(ColonTrimChars);
            int.TryParse(parts[0], out values[0]);
            parts[1] = parts[1].Trim(ColonTrimChars);
            int.TryParse(parts[1], out values[1]);
            parts[2] = parts[2].Trim(ColonTrimChars);
            int.TryParse(parts[2], out values[2]);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3951), ResourceStrings.GetString(3993) + text + ResourceStrings.GetString(4025) + ex.Message);
        }
        return values;
    }

    public static int ParseIntSafe(string text)
    {
        int value = 0;
        try
        {
            text = text.Trim(ColonTrimChars);
            int.TryParse(text, out value);
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(4048), ResourceStrings.GetString(3588) + text + ResourceStrings.GetString(3638) + ex.Message);
        }
        return value;
    }

    public static List<string> SplitFiveFields(string text)
    {
        List<string> fields = new List<string>();
        try
        {
            // An input equal to a marker string taken from ResourceStrings returns an empty list.
            // string.Equals compares ordinally, and a null input throws here, which also returns
            // an empty list after logging.
            if (!text.Equals(ResourceStrings.GetString(3656)))
            {
                string[] parts = text.Split(new char[]{':'});
                // Exactly five fields are taken and extra parts are dropped. With fewer than five,
                // the loop throws after adding the available ones, so "a:b:c" returns
                // ["a","b","c"].
                for (int i = 0; i < 5; i++)
                {
                    // Each field is trimmed on its own, so separators next to the colons do not
                    // end up in the stored strings.
                    fields.Add(parts[i].Trim(ColonTrimChars));
                }
            }
        }
        catch (Exception ex)
        {
            welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(3691), ResourceStrings.GetString(3713) + text + ResourceStrings.GetString(3722) + ex.Message);
        }
        return fields;
    }

    /// <summary>
    /// Built by the static initializer when the class is first used, so each GetString call here
    /// runs only once. Keys must stay distinct: a duplicate in this initializer throws from Add,
    /// which surfaces as a TypeInitializationException on first use of the class. This table does
    /// not read the trim arrays below, so the textual order in which static fields are initialized
    /// does not affect it.
    /// </summary>
    public static readonly Dictionary<int, string> MessageTable = new Dictionary<int, string>(){{Code1,ResourceStrings.GetString(3742)},
                                                                                {Code2,ResourceStrings.GetString(3749)},
                                                                                {Code4,ResourceStrings.GetString(3782)},
                                                                                {Code5,ResourceStrings.GetString(3799)},
                                                                                {Code6,ResourceStrings.GetString(3808)},
                                                                                {Code7,ResourceStrings.GetString(3828)},
                                                                                {Code8,ResourceStrings.GetString(12558)},
                                                                                {Code9,ResourceStrings.GetString(12575)},
                                                                                {Code10,ResourceStrings.GetString(12587)},
                                                                                {Code11,ResourceStrings.GetString(12623)},
                                                                                {Code12,ResourceStrings.GetString(12639)},
                                                                                {Code13,ResourceStrings.GetString(12650)},
                                                                                {Code14,ResourceStrings.GetString(12679)},
                                                                                {Code15,ResourceStrings.GetString(12695)},
                                                                                {Code16,ResourceStrings.GetString(12716)},
                                                                                {Code17,ResourceStrings.GetString(12750)},
                                                                                {Code19,ResourceStrings.GetString(12765)},
                                                                                {Code20,ResourceStrings.GetString(12780)},
                                                                                {Code21,ResourceStrings.GetString(12795)},
                                                                                {Code23,ResourceStrings.GetString(12325)},
                                                                                {Code24,ResourceStrings.GetString(12341)},
                                                                                {Code25,ResourceStrings.GetString(12354)},
                                                                                {Code26,ResourceStrings.GetString(12398)},
                                                                                {Code28,ResourceStrings.GetString(13092)},
                                                                                {Code29,ResourceStrings.GetString(13255)},
                                                                                {Code30,ResourceStrings.GetString(15317)},
                                                                                {Code31,ResourceStrings.GetString(15334)},
                                                                                {Code32,ResourceStrings.GetString(14861)},
                                                                                {Code33,ResourceStrings.GetString(14883)},
                                                                                {Code34,ResourceStrings.GetString(14888)},
                                                                                {Code36,ResourceStrings.GetString(14912)},
                                                                                {Code37,ResourceStrings.GetString(14941)},
                                                                                {Code39,ResourceStrings.GetString(14958)},
                                                                                {Code40,ResourceStrings.GetString(14962)},
                                                                                {Code41,ResourceStrings.GetString(14979)},
                                                                                {Code42,ResourceStrings.GetString(14993)},
                                                                                {Code43,ResourceStrings.GetString(15000)},
                                                                                {Code44,ResourceStrings.GetString(15027)},
                                                                                {Code45,ResourceStrings.GetString(15042)},
                                                                                {Code46,ResourceStrings.GetString(15056)},
                                                                                {Code47,ResourceStrings.GetString(15086)},
                                                                                {Code48,ResourceStrings.GetString(15636)},
                                                                                {Code49,ResourceStrings.GetString(15655)},
                                                                                {Code50,ResourceStrings.GetString(15666)},
                                                                                {Code51,ResourceStrings.GetString(15701)},
                                                                                {Code52,ResourceStrings.GetString(15715)},
                                                                                {Code53,ResourceStrings.GetString(15859)},
                                                                                {Code54,ResourceStrings.GetString(9001)},
                                                                                {Code55,ResourceStrings.GetString(9052)},
                                                                                {Code56,ResourceStrings.GetString(9094)},
                                                                                {Code60,ResourceStrings.GetString(9229)},
                                                                                {Code61,ResourceStrings.GetString(9246)},
                                                                                {Code62,ResourceStrings.GetString(9253)},
                                                                                {Code63,ResourceStrings.GetString(9258)},
                                                                                {Code66,ResourceStrings.GetString(9273)},
                                                                                {Code67,ResourceStrings.GetString(10132)},
                                                                                {Code68,ResourceStrings.GetString(10149)},
                                                                                {Code69,ResourceStrings.GetString(10307)},
                                                                                {Code70,ResourceStrings.GetString(10350)},
                                                                                {Code71,ResourceStrings.GetString(10402)},
                                                                                {Code72,ResourceStrings.GetString(10431)},
                                                                                {Code73,ResourceStrings.GetString(10455)},
                                                                                {Code74,ResourceStrings.GetString(10477)},
                                                                                {Code75,ResourceStrings.GetString(11021)},
                                                                                {Code76,ResourceStrings.GetString(11051)},
                                                                                {Code77,ResourceStrings.GetString(11079)},
                                                                                {Code78,ResourceStrings.GetString(11089)},
                                                                                {Code79,ResourceStrings.GetString(11118)},
                                                                                {Code80,ResourceStrings.GetString(11147)},
                                                                                {Code81,ResourceStrings.GetString(11161)},
                                                                                {Code82,ResourceStrings.GetString(11189)},
                                                                                {Code83,ResourceStrings.GetString(11206)},
                                                                                {Code84,ResourceStrings.GetString(11218)},
                                                                                {Code85,ResourceStrings.GetString(10978)},
                                                                                {Code86,ResourceStrings.GetString(10992)},
                                                                                {Code87,ResourceStrings.GetString(11000)},
                                                                                {Code88,ResourceStrings.GetString(11539)},
                                                                                {Code90,ResourceStrings.GetString(11562)},
                                                                                {Code91,ResourceStrings.GetString(54137)},
                                                                                {Code92,ResourceStrings.GetString(54260)},
                                                                                {Code93,ResourceStrings.GetString(54264)},
                                                                                {Code94,ResourceStrings.GetString(53788)},
                                                                                {Code95,ResourceStrings.GetString(55778)},
                                                                                {Code96,ResourceStrings.GetString(55797)},
                                                                                {Code97,ResourceStrings.GetString(55333)},
                                                                                {Code98,ResourceStrings.GetString(55366)},
                                                                                {Code99,ResourceStrings.GetString(55396)},
                                                                                {Code100,ResourceStrings.GetString(55421)},
                                                                                {Code101,ResourceStrings.GetString(55471)},
                                                                                {Code102,ResourceStrings.GetString(55510)},
                                                                                {Code103,ResourceStrings.GetString(56101)},
                                                                                {Code104,ResourceStrings.GetString(57071)},
                                                                                {Code105,ResourceStrings.GetString(49413)},
                                                                                {Code106,ResourceStrings.GetString(49438)},
                                                                                {Code107,ResourceStrings.GetString(49460)},
                                                                                {Code108,ResourceStrings.GetString(49485)},
                                                                                {Code109,ResourceStrings.GetString(49507)},
                                                                                {Code110,ResourceStrings.GetString(49513)},
                                                                                {Code111,ResourceStrings.GetString(49540)},
                                                                                {Code112,ResourceStrings.GetString(49554)},
                                                                                {Code113,ResourceStrings.GetString(49582)},
                                                                                {Code115,ResourceStrings.GetString(50677)},
                                                                                {Code124,ResourceStrings.GetString(50178)}};
    /// <summary>
    /// Shared, writable array read by every trimming call that uses it, so changing an element
    /// changes all of those helpers at once. It trims spaces, colons and semicolons.
    /// </summary>
    public static char[] ColonTrimChars = new char[]{' ',':',';'};
    /// <summary>
    /// Adds the comma to the trimmed characters. ParseSevenInts, ParseTenInts, ParseFiveColonInts
    /// and the TrimEnd helpers use it.
    /// </summary>
    public static char[] CommaTrimChars = new char[]{' ',',',':',';'};
}
