/*
 * Wraps a remote JSON web service for logging in, registering, uploading a file, reporting device
 * state, and fetching version, firmware and device data. Each method builds its request, either a
 * JObject serialized to UTF-8 JSON or a multipart form, and sends it with its own HttpClient that
 * is disposed when the call ends. On HTTP 200 the body is deserialized with Newtonsoft.Json into
 * one of the nested ApiResponse types. Non-200 replies and exceptions caught in each method's try
 * block are logged through Helper.Log under Session.DataPath. They are then turned into a fallback
 * value: a blank or "Error"-marked response, false, or null. The methods share no state, so they
 * need no call order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Threading.Tasks;
using welrizo;

/// <summary>
/// Has no fields, so an instance needs no setup and its methods can run concurrently without
/// affecting each other.
/// </summary>
internal class DeviceApi
{

    /// <summary>
    /// Returns the deserialized reply on 200. Otherwise it returns a blank ApiResponse whose Status
    /// and Message are both null, unlike Register, GetVersion and RequestFirmware, which set Status
    /// to "Error".
    /// </summary>
    public async Task<ApiResponse> Login(string password, string email, string ident)
    {
        ApiResponse message = new ApiResponse();

        try
        {
            JObject requestbody = new JObject();
            // client_id is a fixed value, serialized as the JSON number 1 rather than a string.
            requestbody["client_id"] = 1;
            requestbody["ident"] = ident;
            requestbody["email"] = email;
            requestbody["password"] = password;

            using (var httpClient = new System.Net.Http.HttpClient())
            {

                var client_request_data = new System.Net.Http.StringContent(JsonConvert.SerializeObject(requestbody), Encoding.UTF8, "application/json");
                client_request_data.ToString();
                // A non-success status does not make PostAsync throw. Only transport failures or
                // timeouts reach the catch block, so status handling happens in the branch below.
                var result = await httpClient.PostAsync("https://api.devices.example/clients/login", client_request_data);
                // Only an exact 200 counts as success. A 201 or 204 reply takes the else branch
                // and leaves message blank.
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();

                    // If the body is the JSON literal null, DeserializeObject returns null, and
                    // the caller receives null instead of an ApiResponse.
                    message = JsonConvert.DeserializeObject<ApiResponse>(apiResponse);
                }
                else
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    Helper.Log(Session.DataPath, "Login:", "Response " + result.StatusCode.ToString());
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "Login catch:", ex.Message);
        }

        return message;
    }

    /// <summary>
    /// Sends six user fields without client_id or ident. Every failure path yields Status "Error"
    /// with a Message the caller can show.
    /// </summary>
    public async Task<ApiResponse> Register(string password,
                                  string country,
                                  string name,
                                  string position,
                                  string pin,
                                  string email)
    {
        ApiResponse message = new ApiResponse();

        try
        {
            JObject requestbody = new JObject();
            requestbody["password"] = password;
            requestbody["country"] = country;
            requestbody["name"] = name;
            requestbody["position"] = position;
            requestbody["pin"] = pin;
            requestbody["email"] = email;

            using (var httpClient = new System.Net.Http.HttpClient())
            {

                var client_request_data = new System.Net.Http.StringContent(JsonConvert.SerializeObject(requestbody), Encoding.UTF8, "application/json");
                client_request_data.ToString();
                var result = await httpClient.PostAsync("https://api.devices.example/clients/", client_request_data);
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    message = JsonConvert.DeserializeObject<ApiResponse>(apiResponse);
                }
                else
                {
                    Helper.Log(Session.DataPath, "Create:", "Response " + result.StatusCode.ToString());
                    message.Status = "Error";
                    // StatusCode.ToString gives the enum name, so a 500 reply produces "Response
                    // InternalServerError". A code with no enum name, such as 599, produces
                    // "Response 599".
                    message.Message = "Response " + result.StatusCode.ToString();
                    string apiResponse = await result.Content.ReadAsStringAsync();
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "Create catch:", ex.Message);
            message.Status = "Error";
            // The exception text becomes the Message, so a DNS failure surfaces to the caller as
            // that exception's message.
            message.Message = ex.Message;
        }

        return message;
    }

    /// <summary>
    /// Returns true unless the upload is rejected or throws. The response body is read but not
    /// examined, so a 200 with an error payload still reports success.
    /// </summary>
    public async Task<bool> UploadFile(string filePath)
    {
        bool value = true;
        try
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                // The using declaration disposes the multipart content when the enclosing
                // HttpClient block ends, which happens after the response has been read.
                using var client_request_data = new System.Net.Http.MultipartFormDataContent();

                // The file stream is owned by fileContent, which client_request_data disposes when
                // this block ends. A missing or locked file throws here and the method returns false.
                var fileContent = new System.Net.Http.StreamContent(System.IO.File.OpenRead(filePath));
                // The form field is named "file", and only the file name part of the path is sent.
                // For example, a path ending in "logs\run.txt" is sent as "run.txt".
                client_request_data.Add(fileContent, "file", System.IO.Path.GetFileName(filePath));
                // Posts to a different host and path from every other method in this class.
                var result = await httpClient.PostAsync("https://dev.devices.example/api/v1/api.php", client_request_data);
                // Unauthorized is grouped with OK here, so a 401 reply also returns true.
                if (result.StatusCode == System.Net.HttpStatusCode.OK || result.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    value = true;
                }
                else
                {
                    Helper.Log(Session.DataPath, "DownloadFirmware:", "Response " + result.StatusCode.ToString());
                    value = false;
                }
            }

        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "DownloadFirmware:", ex.Message);
            value = false;
        }

        return value;
    }

    /// <summary>
    /// Copies the identity fields and every DeviceState property into one flat JSON object. It
    /// returns false on a non-200 reply, an "Error" status in the body, or any exception.
    /// </summary>
    public async Task<bool> ReportState(string email,
                                  string name,
                                  string organisation,
                                  welrizo.Model.Object.DeviceState deviceState)
    {
        bool value = true;

        try
        {
            JObject requestbody = new JObject();
            // deviceState must not be null. Reading its first property would throw, be caught
            // below, and make the method return false.
            requestbody["client_id"] = 1;
            requestbody["email"] = email;
            requestbody["name"] = name;
            requestbody["organisation"] = organisation;
            requestbody["mac"] = deviceState.Mac; // Mac address of transmitter
            requestbody["uid"] = deviceState.Uid;   // Unique id of WelriZo
            requestbody["serial"] = deviceState.Serial;  // Serial of WelriZo
            requestbody["technology_id"] = deviceState.TechnologyId;
            requestbody["type_id"] = deviceState.TypeId;
            requestbody["ident"] = deviceState.Ident;
            requestbody["lastSessionTime"] = deviceState.DeviceCount;
            requestbody["detent_force_id"] = deviceState.DetentForceId;  // Detent Force enum index
            requestbody["firmware"] = deviceState.Firmware;    // Firmware version
            requestbody["runtime_reset"] = deviceState.RuntimeReset;
            requestbody["b10d"] = deviceState.B10D;
            requestbody["state_id"] = deviceState.StateId;
            requestbody["gate_state"] = deviceState.GateState;
            requestbody["magnet_state"] = deviceState.MagnetState;
            requestbody["gate_opened"] = deviceState.GateOpened;
            requestbody["gate_magnet_activates"] = deviceState.GateMagnetActivates;
            requestbody["gate_powerundershot"] = deviceState.GatePowerUndershot; // Gate Power Undershot Count
            requestbody["gate_switches"] = deviceState.GateSwitches;
            requestbody["correct_rfid"] = deviceState.CorrectRfid;
            requestbody["voltage"] = deviceState.Voltage;
            requestbody["secure_inputs"] = deviceState.SecureInputs;
            requestbody["secure_outputs"] = deviceState.SecureOutputs;

            using (var httpClient = new System.Net.Http.HttpClient())
            {
                var client_request_data = new System.Net.Http.StringContent(JsonConvert.SerializeObject(requestbody), Encoding.UTF8, "application/json");
                client_request_data.ToString();
                var result = await httpClient.PostAsync("https://api.devices.example/devices/", client_request_data);
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    // A body of JSON null makes message null. Reading message.Status then throws
                    // and is caught, so the method returns false.
                    ApiResponse message = JsonConvert.DeserializeObject<ApiResponse>(apiResponse);

                    // Status maps to the JSON "error" key, so it is null when the service omits
                    // that key, and that case is treated as success.
                    if (string.Equals(message.Status, "Error"))
                    {
                        Helper.Log(Session.DataPath, "AddDevice error", message.Message);
                        value = false;
                    }
                }
                else
                {
                    Helper.Log(Session.DataPath, "AddDevice:", "Response " + result.StatusCode.ToString());

                    string apiResponse = await result.Content.ReadAsStringAsync();
                    value = false;
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "AddDevice:", ex.Message);
            value = false;
        }


        return value;
    }

    /// <summary>
    /// Performs a GET with no request body. Failures produce a VersionInfo with Status "Error" and
    /// empty version fields instead of throwing.
    /// </summary>
    public async Task<VersionInfo> GetVersion()
    {
        VersionInfo message = new VersionInfo();

        try
        {

            using (var httpClient = new System.Net.Http.HttpClient())
            {

                var result = await httpClient.GetAsync("https://api.devices.example/clients/version");
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    // Replaces the default object, so any error key in a 200 reply still arrives
                    // in Status for the caller to check.
                    message = JsonConvert.DeserializeObject<VersionInfo>(apiResponse);
                }
                else
                {
                    Helper.Log(Session.DataPath, "GetVersion:", "Response " + result.StatusCode.ToString());
                    message.Status = "Error";
                    message.Message = "Response " + result.StatusCode.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "GetVersion catch:", ex.Message);
            message.Status = "Error";
            message.Message = ex.Message;
        }

        return message;
    }

    /// <summary>
    /// The version argument is sent under the JSON key "software", not "version".
    /// </summary>
    public async Task<FirmwareInfo> RequestFirmware(string version,
                                        string email,
                                        string ident)
    {
        FirmwareInfo message = new FirmwareInfo();

        try
        {
            JObject requestbody = new JObject();
            requestbody["client_id"] = 1;
            requestbody["software"] = version;
            requestbody["ident"] = ident;
            requestbody["email"] = email;

            using (var httpClient = new System.Net.Http.HttpClient())
            {

                var client_request_data = new System.Net.Http.StringContent(JsonConvert.SerializeObject(requestbody), Encoding.UTF8, "application/json");
                client_request_data.ToString();
                var result = await httpClient.PostAsync("https://api.devices.example/connections/", client_request_data);
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    message = JsonConvert.DeserializeObject<FirmwareInfo>(apiResponse);
                }
                else
                {
                    Helper.Log(Session.DataPath, "GetDevice:", "Response " + result.StatusCode.ToString());
                    message.Status = "Error";
                    message.Message = "Response " + result.StatusCode.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "GetDevice catch:", ex.Message);
            message.Status = "Error";
            message.Message = ex.Message;
        }

        return message;
    }

    /// <summary>
    /// Returns null for every failure: a non-200 reply, an "Error" status, a thrown exception, or a
    /// body with no qtrDevice key. Callers must null-check the result.
    /// </summary>
    public async Task<DeviceInfo> GetDevice(int deviceId = 3)
    {
        DeviceInfo qtrDevice = null;

        try
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {

                // The id is appended as a path segment. With the default, deviceId 3 requests
                // ".../tests/3", and a negative id such as -1 becomes ".../tests/-1".
                var result = await httpClient.GetAsync("https://api.devices.example/tests/" + deviceId.ToString());
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string apiResponse = await result.Content.ReadAsStringAsync();
                    // BooleanJsonConverter is passed as an extra converter for this
                    // deserialization only. The other methods use the default settings.
                    DeviceResponse message = JsonConvert.DeserializeObject<DeviceResponse>(apiResponse, new BooleanJsonConverter());

                    // Status can be null here as well when "error" is missing. In that case the
                    // device from the body is returned.
                    if (string.Equals(message.Status, "Error") )
                        Helper.Log(Session.DataPath, "GetQtrDevice error", message.Message);
                    else
                        qtrDevice = message.Device;
                }
                else
                {
                    Helper.Log(Session.DataPath, "GetQtrDevice:", "Response " + result.StatusCode.ToString());
                }
            }
        }
        catch (Exception ex)
        {
            Helper.Log(Session.DataPath, "GetQtrDevice catch:", ex.Message);
        }

        return qtrDevice;
    }

    /// <summary>
    /// Base shape of every reply. The JSON key "error" maps to Status, and Message is matched by
    /// property name.
    /// </summary>
    public class ApiResponse
    {
        [JsonProperty("error")]
        public string Status { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Inherits Status and Message, so error replies and version data deserialize into the same
    /// object. Newtonsoft matches property names without regard to case, so both version and Build
    /// bind to lowercase keys.
    /// </summary>
    public class VersionInfo : ApiResponse
    {
        public string version { get; set; }

        public string Build { get; set; }
    }

    /// <summary>
    /// The version fields sit alongside the inherited error fields, so one object carries either
    /// the firmware details or the failure reason.
    /// </summary>
    public class FirmwareInfo : ApiResponse
    {
        public string Revision { get; set; }

        public string firmware { get; set; }
    }

    public class DeviceResponse : ApiResponse
    {
        /// <summary>
        /// The device object is read from the JSON key "qtrDevice". If that key is absent, Device
        /// stays null and GetDevice returns null.
        /// </summary>
        [JsonProperty("qtrDevice")]
        public DeviceInfo Device { get; set; }
    }
}
