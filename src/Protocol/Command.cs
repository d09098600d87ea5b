/*
 * Turns numeric command codes into outgoing command strings and turns device reply text into ints,
 * int arrays, strings or RelayValue lists. Map links each code to a template whose lowercase
 * letters a to d are placeholders. Get looks up the template and fills those placeholders, while
 * Status returns the template unfilled. The parsers keep no state: each trims the reply with one
 * of the two shared trim arrays, then splits on ':' or ',' or takes the text after the last ':'.
 * Every parser catches its exceptions, such as a null reply or too few fields, passes them to
 * Helper.Log with Session.DataPath, and returns its defaults or the partial result already built.
 */
using System;
using System.Collections.Generic;
using welrizo.Model.Object;

namespace welrizo.Protocol
{
    internal static class Command
    {
        /// <summary>
        /// Each template is the upper-case command name followed by parentheses. The parentheses
        /// hold the placeholder letters a, b, c, d, or are empty for commands without arguments.
        /// The collection initializer calls Add for every pair. A repeated key would therefore
        /// throw while the class is being initialised, and every later use of Map, Get or the
        /// parsers would fail.
        /// </summary>
        public static readonly Dictionary<int, string> Map = new Dictionary<int, string>
        {
            {X_RESET, "RESET(a)"},
            {X_START_KALIBRATION, "STARTKALIBRATION(a)"},
            {X_SHOW_RESULTS, "SHOWRESULTS(a)"},
            {X_SHOW_RESULTS_FOR_DEBUG, "SHOWRESULTSFORDEBUG(a)"},
            {X_FLASHTEST, "FLASHTEST()"},
            {X_SET_VALUATION, "SETVALUATION(a,b,c,d)"},
            {X_GET_VALUATION, "GETVALUATION()"},
            {X_SHOW_RFID_LED_COLOR, "SHOWRFIDLEDCOLOR(a)"},
            {X_SHOW_RFID_LED_COLOR_FOR_DEBUG, "SHOWRFIDLEDCOLORFORDEBUG(a)"},
            {X_SET_CAN_OPTION, "SETCANOPTION(a)"},
            {X_SET_SERIAL_NUMBER, "SETSERIALNUMBER(a,b)"},
            {X_GET_SERIAL_NUMBER, "GETSERIALNUMBER(a)"},
            {X_SAVE_SETTINGS, "SAVESETTINGS(a)"},
            {X_GET_CAN_ADRESS, "GETCANADRESS(a)"},
            {X_SET_CAN_GATEWAY, "SETCANGATEWAY(a,b)"},
            {X_GET_CAN_GATEWAY, "GETCANGATEWAY(a)"},
            {X_GET_CAN_MESSAGES, "GETCANMESSAGES()"},
            {X_SPS_OUT_TEST, "SPSOUTTESTS(a,b)"},
            {X_GET_SPS_INPUT, "GETSPSINPUT()"},
            {X_GET_GATE_STATE, "GETGATESTATE(a)"},
            {X_GET_RUNNING_TIMES, "GETRUNNINGTIMES(a)"},
            {X_GET_CAN_ERRORS, "GETCANERRORS(a)"},
            {X_SET_BLUETOOTH, "SETBLUETOOTH(a,b)"},
            {X_SET_SPS, "SETSPS()"},
            {X_SHOW_DEVICE_LED_COLOR, "SHOWDEVICELEDCOLOR(a)"},
            {X_STARTMAGNET, "STARTMAGNET(a)"},
            {X_STOPMAGNET, "STOPMAGNET(a)"},
            {X_SET_TYPE, "SETTYPE(a,b)"},
            {X_GET_TYPE, "GETTYPE(a)"},
            {X_GET_AMOUNT_GATE_SWITCHES, "GETAMOUNTGATESWITCHES()"},
            {X_SHOW_TEMPERATURE, "SHOWTEMPERATURE(a)"},
            {X_SHOW_VOLTAGE, "SHOWVOLTAGE(a)"},
            {X_SET_PWM, "SETPWM(a,b)"},
            {X_SHOW_VERSION, "SHOWVERSION(a)"},
            {X_CORRECT_RFID_TAG, "CORRECTRFIDTAG(a)"},
            {X_STATUS, "STATUS()"},
            {X_RESET_GATE_SWITCHES, "RESETGATESWITCHES(a)"},
            {X_SET_SPS_TIMES, "SETSPSTIMES(a,b)"},
            {X_SET_CAN_BAUD_RATE, "SETCANBAUDRATE(a)"},
            {X_GET_CAN_BAUD_RATE, "GETCANBAUDRATE(a)"},
            {X_SET_PWM_VALUE, "SETPWMVALUE(a,b)"},
            {X_SEND_CURVE, "SENDCURVE(a)"},
            {X_SEND_MEASURED_CURVE, "SENDMEASUREDCURVE(a)"},
            {X_SEND_MAGNETIC_MEASURE_TIME, "SENDMAGNETICMEASURETIME(a,b)"},
            {X_GET_DEVICE_STATE, "GETDEVICESTATE(a)"},
            {X_SHOW_DATE_AND_TIME, "SHOWDATEANDTIME(a)"},
            {X_GET_GATE_MONITORING, "GETGATEMONITORING(a)"},
            {X_GET_PWM_VALUE, "GETPWMVALUE(a)"},
            {X_GET_DETECTED_DEVICES, "GETDETECTEDDEVICES()"},
            {X_SET_INFO_OUT_VALUES, "SETINFOOUTVALUES(a,b,c)"},
            {X_GET_PWM_STATE, "GETPWMSTATE(a)"},
            {X_GET_PW, "GETPW(a)"},
            {X_SET_PW, "SETPW(a,b)"},
            {X_IS_APPLICATION, "ISAPPLICATION(a)"},
            {X_DELETE_DEVICES, "DELETEDEVICES(a)"},
            {X_INC_BAD_LEVEL, "INCBADLEVEL(a)"},
            {X_DEC_BAD_LEVEL, "DECBADLEVEL(a)"},
            {X_GET_BAD_LEVEL, "GETBADLEVEL(a)"},
            {X_GET_DEVICE_NAME, "GETDEVICENAME(a)"},
            {X_SET_DEVICE_NAME, "SETDEVICENAME(a,b)"},
            {X_GET_DEVICE_DESCRIPTION, "GETDEVICEDESCRIPTION(a)"},
            {X_SET_DEVICE_DESCRIPTION, "SETDEVICEDESCRIPTION(a,b)"},
            {X_GET_PROJECT_NAME, "GETPROJECTNAME(a)"},
            {X_SET_PROJECT_NAME, "SETPROJECTNAME(a,b)"},
            {X_GET_CONTACT_PERSON, "GETCONTACTPERSON(a)"},
            {X_SET_CONTACT_PERSON, "SETCONTACTPERSON(a,b)"},
            {X_GET_ORGANISATION, "GETORGANISATION(a)"},
            {X_SET_ORGANISATION, "SETORGANISATION(a,b)"},
            {X_GET_DESCRIPTION, "GETDESCRIPTION(a)"},
            {X_SET_DESCRIPTION, "SETDESCRIPTION(a,b)"},
            {X_GET_B10DWERT, "GETB10DWERT(a)"},
            {X_SET_B10DWERT, "SETB10DWERT(a,b)"},
            {X_GET_B10DPROZENT, "GETB10DPROZENT(a)"},
            {X_SET_B10DPROZENT, "SETB10DPROZENT(a)"},
            {X_PING, "PING(a)"},
            {X_GET_PROJECT_SERIALS, "GETPROJECTSERIALS(a)"},
            {X_SET_PROJECT_SERIALS, "SETPROJECTSERIALS(a)"},
            {X_GET_DEVICE_RUNTIME, "GETDEVICERUNTIME(a)"},
            {X_SET_PWM30, "SETPWM30(a)"},
            {X_SET_PWM50, "SETPWM50(a)"},
            {X_GET_PWM30, "GETPWM30(a)"},
            {X_GET_PWM50, "GETPWM50(a)"},
            {X_STANDALONE, "STANDALONE()"},
            {X_DELETE_CURVE, "DELETECURVE()"},
            {X_SPS_DATA_OUT, "SPSDATAOUT()"},
            {X_SPS_RISING_EDGE, "SPSRISINGEDGE(a)"},
            {X_GET_B10D1_DESCRIPTION, "GETB10D1DESCRIPTION(a)"},
            {X_SET_B10D1_DESCRIPTION, "SETB10D1DESCRIPTION(a,b)"},
            {X_GET_B10D2_DESCRIPTION, "GETB10D2DESCRIPTION(a)"},
            {X_SET_B10D2_DESCRIPTION, "SETB10D2DESCRIPTION(a,b)"},
            {X_GET_B10D3_DESCRIPTION, "GETB10D3DESCRIPTION(a)"},
            {X_SET_B10D3_DESCRIPTION, "SETB10D3DESCRIPTION(a,b)"},
            {X_GET_B10D4_DESCRIPTION, "GETB10D4DESCRIPTION(a)"},
            {X_SET_B10D4_DESCRIPTION, "SETB10D4DESCRIPTION(a,b)"},
            {X_GET_B10D5_DESCRIPTION, "GETB10D5DESCRIPTION(a)"},
            {X_SET_B10D5_DESCRIPTION, "SETB10D5DESCRIPTION(a,b)"},
            {X_GET_UID, "GETUID(a)"},
            {X_GET_DEVICE_SETTINGS, "GETDEVICESETTINGS(a)"},
            {X_GET_MAGNET_STATE, "GETMAGNETSTATE(a)"},
            {X_GET_SAFETY_IN_STATE, "GETSAFETYINSTATE(a)"},
            {X_GET_SAFETY_OUT_STATE, "GETSAFETYOUTSTATE(a)"},
            {X_GET_ERROR_HISTORY, "GETERRORHISTORY(a)"},
      {X_GET_DIAG_DATA, "GETDIAGDATA(a)"},
    };

        /// <summary>
        /// These are the codes used as Map keys. The numbering has gaps; 18, 22 and 27, for
        /// example, have no constant, so codes cannot be worked out by counting entries. A new
        /// command needs both a constant and a Map entry before Get can build its string.
        /// </summary>
        public const int X_RESET = 1;
        public const int X_START_KALIBRATION = 2;
        /// <summary>
        /// This code has no Map entry, so Get and Status return null for it.
        /// </summary>
        public const int X_START_BOOTLOADER = 3;
        public const int X_SHOW_RESULTS = 4;
        public const int X_SHOW_RESULTS_FOR_DEBUG = 5;
        public const int X_FLASHTEST = 6;
        public const int X_SET_VALUATION = 7;
        public const int X_GET_VALUATION = 8;
        public const int X_SHOW_RFID_LED_COLOR = 9;
        public const int X_SHOW_RFID_LED_COLOR_FOR_DEBUG = 10;
        public const int X_SET_CAN_OPTION = 11;
        public const int X_SET_SERIAL_NUMBER = 12;
        public const int X_GET_SERIAL_NUMBER = 13;
        public const int X_SAVE_SETTINGS = 14;
        public const int X_GET_CAN_ADRESS = 15;
        public const int X_SET_CAN_GATEWAY = 16;
        public const int X_GET_CAN_GATEWAY = 17;
        public const int X_GET_CAN_MESSAGES = 19;
        public const int X_SPS_OUT_TEST = 20;
        public const int X_GET_SPS_INPUT = 21;
        public const int X_GET_GATE_STATE = 23;
        public const int X_GET_RUNNING_TIMES = 24;
        public const int X_GET_CAN_ERRORS = 25;
        public const int X_SET_BLUETOOTH = 26;
        public const int X_SET_SPS = 28;
        public const int X_SHOW_DEVICE_LED_COLOR = 29;
        public const int X_STARTMAGNET = 30;
        public const int X_STOPMAGNET = 31;
        public const int X_SET_TYPE = 32;
        public const int X_GET_TYPE = 33;
        public const int X_GET_AMOUNT_GATE_SWITCHES = 34;
        public const int X_SHOW_TEMPERATURE = 36;
        public const int X_SHOW_VOLTAGE = 37;
        public const int X_SET_PWM = 39;
        public const int X_SHOW_VERSION = 40;
        public const int X_CORRECT_RFID_TAG = 41;
        public const int X_STATUS = 42;
        public const int X_RESET_GATE_SWITCHES = 43;
        public const int X_SET_SPS_TIMES = 44;
        public const int X_SET_CAN_BAUD_RATE = 45;
        public const int X_GET_CAN_BAUD_RATE = 46;
        public const int X_SET_PWM_VALUE = 47;
        public const int X_SEND_CURVE = 48;
        public const int X_SEND_MEASURED_CURVE = 49;
        public const int X_SEND_MAGNETIC_MEASURE_TIME = 50;
        public const int X_GET_DEVICE_STATE = 51;
        public const int X_SHOW_DATE_AND_TIME = 52;
        public const int X_GET_GATE_MONITORING = 53;
        public const int X_GET_PWM_VALUE = 54;
        public const int X_GET_DETECTED_DEVICES = 55;
        public const int X_SET_INFO_OUT_VALUES = 56;

        /// <summary>
        /// Numbering resumes at 60 after X_SET_INFO_OUT_VALUES at 56; 57 to 59 have no constant
        /// here.
        /// </summary>
        public const int X_GET_PWM_STATE = 60;
        public const int X_GET_PW = 61;
        public const int X_SET_PW = 62;
        public const int X_IS_APPLICATION = 63;
        public const int X_DELETE_DEVICES = 66;
        public const int X_INC_BAD_LEVEL = 67;
        public const int X_DEC_BAD_LEVEL = 68;
        public const int X_GET_BAD_LEVEL = 69;
        public const int X_GET_DEVICE_NAME = 70;
        public const int X_SET_DEVICE_NAME = 71;
        public const int X_GET_DEVICE_DESCRIPTION = 72;
        public const int X_SET_DEVICE_DESCRIPTION = 73;
        public const int X_GET_PROJECT_NAME = 74;
        public const int X_SET_PROJECT_NAME = 75;
        public const int X_GET_CONTACT_PERSON = 76;
        public const int X_SET_CONTACT_PERSON = 77;
        public const int X_GET_ORGANISATION = 78;
        public const int X_SET_ORGANISATION = 79;
        public const int X_GET_DESCRIPTION = 80;
        public const int X_SET_DESCRIPTION = 81;
        public const int X_GET_B10DWERT = 82;
        public const int X_SET_B10DWERT = 83;
        public const int X_GET_B10DPROZENT = 84;
        public const int X_SET_B10DPROZENT = 85;
        public const int X_PING = 86;
        public const int X_GET_PROJECT_SERIALS = 87;
        public const int X_SET_PROJECT_SERIALS = 88;

        public const int X_GET_DEVICE_RUNTIME = 90;

        public const int X_SET_PWM30 = 91;
        public const int X_SET_PWM50 = 92;
        public const int X_GET_PWM30 = 93;
        public const int X_GET_PWM50 = 94;

        public const int X_STANDALONE = 95;
        public const int X_DELETE_CURVE = 96;
        public const int X_SPS_DATA_OUT = 97;
        public const int X_SPS_RISING_EDGE = 98;
        public const int X_GET_B10D1_DESCRIPTION = 99;
        public const int X_SET_B10D1_DESCRIPTION = 100;
        public const int X_GET_B10D2_DESCRIPTION = 101;
        public const int X_SET_B10D2_DESCRIPTION = 102;
        public const int X_GET_B10D3_DESCRIPTION = 103;
        public const int X_SET_B10D3_DESCRIPTION = 104;
        public const int X_GET_B10D4_DESCRIPTION = 105;
        public const int X_SET_B10D4_DESCRIPTION = 106;
        public const int X_GET_B10D5_DESCRIPTION = 107;
        public const int X_SET_B10D5_DESCRIPTION = 108;
        public const int X_GET_UID = 109;
        public const int X_GET_DEVICE_SETTINGS = 110;
        public const int X_GET_MAGNET_STATE = 111;
        public const int X_GET_SAFETY_IN_STATE = 112;
        public const int X_GET_SAFETY_OUT_STATE = 113;
        public const int X_GET_ERROR_HISTORY = 115;
        public const int X_GET_DIAG_DATA = 124;
        /// <summary>
        /// X_DEVICE_IDLE and X_ADDITIONAL_COMMAND lie far above the other codes and have no
        /// template in Map, so Get and Status return null for them.
        /// </summary>
        public const int X_DEVICE_IDLE = 199;

        public const int X_ADDITIONAL_COMMAND = 200;

    /// <summary>
    /// Most parsers strip these characters from both ends of a reply. String.Trim(char[]) removes
    /// any run of them in any order, so " ;:" around a value disappears while the same characters
    /// inside the value stay. The array is a public field whose contents can be changed, and a
    /// change affects every parser that uses it.
    /// </summary>
    public static char[] trimChars = { ' ', ':', ';' };
    /// <summary>
    /// This is the same set plus the comma, for replies whose fields may end with a comma.
    /// GetDeviceState, GetSerialNumber and GetUid apply it only at the end, through TrimEnd.
    /// </summary>
    public static char[] trimCharsWithComma = { ' ', ',', ':', ';' };

    /// <summary>
    /// Returns the unfilled template for a code, placeholders included, or null when the code has
    /// no Map entry; for example, Status(X_PING) gives "PING(a)".
    /// </summary>
    public static string Status(int key)
    {
      var isValid = Map.TryGetValue(key, out string s);
      return isValid ? s : null;
    }

    /// <summary>
    /// Builds a command string by taking the template for key and replacing placeholder letters
    /// with the arguments, in the order a, b, c, d. Replace(string, string) is ordinal and
    /// case-sensitive, so the upper-case letters of the command name are left alone. Example:
    /// Get(X_SET_CAN_GATEWAY, "5", "2") starts from "SETCANGATEWAY(a,b)", becomes
    /// "SETCANGATEWAY(5,b)" and then "SETCANGATEWAY(5,2)".
    /// </summary>
    public static string Get(int key, string a = "", string b = "", string c = "", string d = "", string e = "")
    {
      var isValid = Map.TryGetValue(key, out string s);
      if (!isValid)
      {
        return null;
      }

      // A null or empty argument is skipped, so its placeholder letter stays in the result; for
      // example, Get(X_PING) returns "PING(a)" unchanged.
      if (!String.IsNullOrEmpty(a))
      {
        s = s.Replace("a", a);
      }

      if (!String.IsNullOrEmpty(b))
      {
        s = s.Replace("b", b);
      }


      if (!String.IsNullOrEmpty(c))
      {
        s = s.Replace("c", c);
      }

      if (!String.IsNullOrEmpty(d))
      {
        s = s.Replace("d", d);
      }

      if (!String.IsNullOrEmpty(e))
      {
        s = s.Replace("b", e);
      }

      return s;
    }

    // X_GET_CAN_GATEWAY
    public static int[] GetCanGateway(string comdata)
    {
      // Parses a reply of two colon-separated integers. The outer trim removes delimiters at both
      // ends first, so ";12:3;" becomes "12:3" and yields {12, 3}. A field that is not a number
      // stays 0. Without a colon, reading canValues[1] throws IndexOutOfRangeException, which is
      // caught and logged. gateway[0] keeps the value already parsed, so "12" returns {12, 0}, and
      // a null reply fails at Trim and returns {0, 0}.
      var gateway = new int[2] { 0, 0 };
      try
      {
        comdata = comdata.Trim(trimChars);
        var canValues = comdata.Split(new[] { ":" }, StringSplitOptions.None);
        Int32.TryParse(canValues[0], out gateway[0]);
        Int32.TryParse(canValues[1], out gateway[1]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_can_gateway", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return gateway;
    }

    // X_GET_GATE_MONITORING
    public static int[] GetGateMonitoring(string comdata)
    {
      // Expects seven colon-separated integers. trimCharsWithComma also strips a trailing comma,
      // so "1:0:2:0:3:0:4," gives {1,0,2,0,3,0,4}. Fields after the seventh are ignored. With
      // fewer fields, the first missing index throws, and the slots from there on stay 0 once the
      // catch has logged the input.
      var gateway = new int[7] { 0, 0, 0, 0, 0, 0, 0 };
      try
      {
        var canValues = comdata.Trim(trimCharsWithComma).Split(new[] { ":" }, StringSplitOptions.None);
        Int32.TryParse(canValues[0], out gateway[0]);
        Int32.TryParse(canValues[1], out gateway[1]);
        Int32.TryParse(canValues[2], out gateway[2]);
        Int32.TryParse(canValues[3], out gateway[3]);
        Int32.TryParse(canValues[4], out gateway[4]);
        Int32.TryParse(canValues[5], out gateway[5]);
        Int32.TryParse(canValues[6], out gateway[6]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_gate_monitoring", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return gateway;
    }

    // X_GET_ERROR_HISTORY
    public static int[] GetErrorHistory(string comdata)
    {
      // Uses the same scheme with ten colon-separated fields. A reply of only six fields fills
      // indexes 0 to 5 and leaves 6 to 9 at 0 after the logged exception.
      int[] errorHistory = new int[10];
      try
      {
        var histories = comdata.Trim(trimCharsWithComma).Split(new[] { ":" }, StringSplitOptions.None);
        Int32.TryParse(histories[0], out errorHistory[0]);
        Int32.TryParse(histories[1], out errorHistory[1]);
        Int32.TryParse(histories[2], out errorHistory[2]);
        Int32.TryParse(histories[3], out errorHistory[3]);
        Int32.TryParse(histories[4], out errorHistory[4]);
        Int32.TryParse(histories[5], out errorHistory[5]);
        Int32.TryParse(histories[6], out errorHistory[6]);
        Int32.TryParse(histories[7], out errorHistory[7]);
        Int32.TryParse(histories[8], out errorHistory[8]);
        Int32.TryParse(histories[9], out errorHistory[9]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "GetErrorHistory", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return errorHistory;
    }

    // X_GET_DIAG_DATA
    public static int[] GetDiagData(string comdata)
    {
      // Reads five colon-separated fields in the same way as GetErrorHistory. Fields that cannot
      // be parsed become 0, and fields after the fifth are dropped.
      int[] diagValues = new int[5];
      try
      {
        var values = comdata.Trim(trimCharsWithComma).Split(new[] { ":" }, StringSplitOptions.None);
        Int32.TryParse(values[0], out diagValues[0]);
        Int32.TryParse(values[1], out diagValues[1]);
        Int32.TryParse(values[2], out diagValues[2]);
        Int32.TryParse(values[3], out diagValues[3]);
        Int32.TryParse(values[4], out diagValues[4]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "GetDiagData", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return diagValues;
    }

    // X_GET_GATE_STATE
    public static int GetGateState(string comdata)
    {
      // Parses a single-integer reply after trimming spaces, colons and semicolons, so ": 3;"
      // gives 3. A non-numeric or out-of-range value makes TryParse return false and set gateState
      // to 0. The caller then receives 0, the same value a real state of 0 would produce.
      var gateState = 0;
      try
      {
        comdata = comdata.Trim(trimChars);
        Int32.TryParse(comdata, out gateState);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.GetGateState", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return gateState;
    }

    // X_GET_SafetyInState
    public static int GetSafetyInState(string comdata)
    {
      // Uses the same single-integer parsing as GetGateState; only the log key differs.
      var safetyInState = 0;
      try
      {
        comdata = comdata.Trim(trimChars);
        Int32.TryParse(comdata, out safetyInState);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.GetSafetyInState", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return safetyInState;
    }

    // X_GET_SafetyOutState
    public static int GetSafetyOutState(string comdata)
    {
      // Uses the same single-integer parsing as GetSafetyInState, with its own log key.
      var safetyInState = 0;
      try
      {
        comdata = comdata.Trim(trimChars);
        Int32.TryParse(comdata, out safetyInState);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.GetSafetyOutState", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return safetyInState;
    }

    // X_GET_MagnetState
    public static int GetMagnetState(string comdata)
    {
      // Uses the same single-integer parsing; unparsable input returns 0.
      var magnetState = 0;
      try
      {
        comdata = comdata.Trim(trimChars);
        Int32.TryParse(comdata, out magnetState);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.GetMagnetState", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return magnetState;
    }

    // X_GET_AMOUNT_GATE_SWITCHES
    public static int[] GetAmountGateSwitches(string comdata)
    {
      // Unlike the other array parsers, this one separates fields with commas. trimChars does not
      // contain the comma, so a trailing comma leaves an empty sixth field, which is never read.
      // Example: "10,20,30,40,50," gives {10,20,30,40,50}. With fewer than five fields, the
      // exception comes after the fields that are present have been stored.
      var state = new int[5] { 0, 0, 0, 0, 0 };
      try
      {
        comdata = comdata.Trim(trimChars);
        var values = comdata.Split(new[] { "," }, StringSplitOptions.None);
        Int32.TryParse(values[0], out state[0]);
        Int32.TryParse(values[1], out state[1]);
        Int32.TryParse(values[2], out state[2]);
        Int32.TryParse(values[3], out state[3]);
        Int32.TryParse(values[4], out state[4]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_amount_gate_switches", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return state;
    }

    // X_GET_B10DWERT
    public static int[] B10dWerte(string comdata)
    {
      // Reads five colon-separated integers after trimming, so "100:200:300:400:500;" gives
      // {100,200,300,400,500}. Missing trailing fields stay 0 after the logged exception.
      // GetB10DWert reads the same colon layout but returns RelayValue objects.
      var gateway = new int[5] { 0, 0, 0, 0, 0 };
      try
      {
        comdata = comdata.Trim(trimChars);
        var canValues = comdata.Split(new[] { ":" }, StringSplitOptions.None);
        Int32.TryParse(canValues[0], out gateway[0]);
        Int32.TryParse(canValues[1], out gateway[1]);
        Int32.TryParse(canValues[2], out gateway[2]);
        Int32.TryParse(canValues[3], out gateway[3]);
        Int32.TryParse(canValues[4], out gateway[4]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "Command.B10dWerte", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return gateway;
    }

    public static string GetProjectSetting(string comdata)
    {
      var settings = "";
      try
      {
        var pos = comdata.LastIndexOf(":") + 1;
        var comdataLength = comdata.Length;
        settings = comdata.Substring(pos, comdataLength - pos).Trim(trimChars);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_project_setting", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return settings;
    }

    /// <summary>
    /// Extracts the value the same way as GetProjectSetting; only the log key differs. Spaces
    /// inside the value are kept; only the ends are trimmed.
    /// </summary>
    public static string GetDeviceSetting(string comdata)
    {
      var settings = "";
      try
      {
        var pos = comdata.LastIndexOf(":") + 1;
        var comdataLength = comdata.Length;
        settings = comdata.Substring(pos, comdataLength - pos).Trim(trimChars);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_device_setting", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return settings;
    }

    /// <summary>
    /// Same extraction rule: the field is trimmed and then parsed. A non-numeric field makes
    /// TryParse fail and the method returns 0.
    /// </summary>
    public static int GetDeviceRuntime(string comdata)
    {
      // Example: "RUNTIME:5400;" takes "5400;" after the colon, trims it to "5400" and returns
      // 5400. A reply with no colon is parsed whole. An exception here is logged under the same
      // key as GetDeviceSetting.
      var runtime = 0;
      try
      {
        var pos = comdata.LastIndexOf(":") + 1;
        var comdataLength = comdata.Length;
        Int32.TryParse(comdata.Substring(pos, comdataLength - pos).Trim(trimChars), out runtime);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_device_setting", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return runtime;
    }
    /// <summary>
    /// Removes every comma anywhere in the reply before trimming, so grouped digits join up:
    /// "1,250;" becomes "1250" and returns 1250. A colon inside the value, as in "1:2", survives
    /// the trim and makes TryParse return 0.
    /// </summary>
    public static int GetDetentForce(string comdata)
    {
      var type = 0;
      try
      {
        comdata = comdata.Replace(",", "").Trim(trimChars);
        Int32.TryParse(comdata, out type);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_type", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return type;
    }
    // X_GET_TYPE
    public static int GetType(string comdata)
    {
      // Takes the number after the last colon, as GetDeviceRuntime does. "TYPE:3" returns 3, and a
      // reply without a colon is parsed whole.
      var type = 0;
      try
      {
        var pos = comdata.LastIndexOf(":") + 1;
        var comdataLength = comdata.Length;
        Int32.TryParse(comdata.Substring(pos, comdataLength - pos).Trim(trimChars), out type);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_type", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return type;
    }

    // X_SHOW_RESULTS
    public static int ShowResults(string comdata)
    {
      // Uses Int32.Parse rather than TryParse. A non-numeric, empty or overflowing reply therefore
      // throws FormatException or OverflowException, which is caught and logged before 0 is
      // returned. So, unlike the TryParse-based methods, every bad reply here leaves a log entry.
      var result = 0;
      try
      {
        result = Int32.Parse(comdata.Trim(trimChars));
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_type", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return result;
    }

    // X_GET_DEVICE_STATE
    public static int GetDeviceState(string comdata)
    {
      // Trims only the end, so a leading colon stays and makes TryParse fail and return 0: "5;"
      // gives 5 but ":5" gives 0. TryParse's default style still accepts leading spaces. The log
      // entry here records only the exception message, not the reply.
      var state = 0;
      try
      {
        comdata = comdata.TrimEnd(trimCharsWithComma);
        Int32.TryParse(comdata, out state);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_device_state", String.Format("message:{0}", ex.Message));
      }

      return state;
    }

    // X_GET_SERIAL_NUMBER
    public static string GetSerialNumber(string comdata)
    {
      var serialNumber = "";
      try
      {
        // Returns the reply as text with trailing spaces, commas, colons and semicolons removed;
        // leading characters are kept. A null reply is caught and yields "".
        serialNumber = comdata.TrimEnd(trimCharsWithComma);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_serial_number", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return serialNumber;
    }

    public static string GetUid(string comdata)
    {
      var serialNumber = "";
      try
      {
        // Trims the same way as GetSerialNumber and logs under the same key.
        serialNumber = comdata.TrimEnd(trimCharsWithComma);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_get_serial_number", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return serialNumber;
    }

    // X_SHOW_VERSION
    public static string ShowVersion(string comdata)
    {
      var version = "";
      try
      {
        // Returns the reply as trimmed text with no numeric check, so any content passes through;
        // a null reply gives "".
        version = comdata.Trim(trimChars);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_show_version", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return version;
    }

    // X_SHOW_TEMPERATURE
    public static string ShowTemperature(string comdata)
    {
      var temperature = "";
      try
      {
        // Keeps the value as text, so whatever number format or unit the reply carries reaches the
        // caller unchanged apart from trimming.
        temperature = comdata.Trim(trimChars);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_show_temperature", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return temperature;
    }

    public static string ShowVoltage(string comdata)
    {
      var voltage = "";
      try
      {
        // Returns the trimmed text as with ShowTemperature; a null reply yields "".
        voltage = comdata.Trim(trimChars);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.ShowVoltage", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return voltage;
    }

    // X_SHOW_DEVICE_LED_COLOR
    public static int[] ShowDeviceLedColor(string comdata)
    {
      var ledColor = new int[3] { 0, 0, 0 };
      try
      {
        // Splits first and trims each field afterwards, so delimiters at the ends become empty
        // fields instead of being removed beforehand. "10:20:30;" yields {10,20,30}. A leading
        // colon, as in ":10:20:30", gives an empty first field, so the result is {0,10,20}.
        var values = comdata.Split(new[] { ":" }, StringSplitOptions.None);
        values[0] = values[0].Trim(trimChars);
        Int32.TryParse(values[0], out ledColor[0]);
        values[1] = values[1].Trim(trimChars);
        Int32.TryParse(values[1], out ledColor[1]);
        values[2] = values[2].Trim(trimChars);
        Int32.TryParse(values[2], out ledColor[2]);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_show_device_led_color", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return ledColor;
    }

    // X_CORRECT_RFID_TAG
    public static int CorrectRfidTag(string comdata)
    {
      var state = 0;
      try
      {
        // Parses a single integer after trimming; unparsable input gives 0.
        comdata = comdata.Trim(trimChars);
        Int32.TryParse(comdata, out state);
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "error_protocol_correct_rfid_tag", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return state;
    }

    // X_GET_B10DWERT
    public static List<RelayValue> GetB10DWert(string comdata)
    {
      var relayValues = new List<RelayValue>();
      try
      {
        // The exact, case-sensitive reply "Failed!!" yields an empty list. A null reply also ends
        // with an empty list, because Equals throws and the exception is caught.
        if (!comdata.Equals("Failed!!"))
        {
          var relayStrings = comdata.Split(new[] { ":" }, StringSplitOptions.None);
          // Builds entries for the first five fields, with Order 1 to 5, an empty Name and
          // ThresholdPercent 0; only ThresholdValue comes from the reply. If the reply has fewer
          // than five fields, the exception stops the loop and the list keeps the entries already
          // added, so "100:200" returns two entries.
          for (var i = 0; i < 5; i++)
          {
            var relayValue = new RelayValue();
            relayValue.Order = (i + 1);
            relayValue.Name = "";
            relayValue.ThresholdPercent = 0;
            var thresholdValue = 0;
            relayStrings[i] = relayStrings[i].Trim(trimChars);
            Int32.TryParse(relayStrings[i], out thresholdValue);
            relayValue.ThresholdValue = thresholdValue;
            relayValues.Add(relayValue);
          }
        }
      }
      catch (Exception ex)
      {
        Helper.Log(Session.DataPath, "CommandParser.GetB10DWert", String.Format("value:{0} - message:{1}", comdata, ex.Message));
      }
      return relayValues;
    }
  }
}
