/*
 * Talks to a remote JSON web service over HTTPS to register customers, request extra-device codes,
 * report device state, upload a device log file, and look up and download firmware. Each method
 * creates its own HttpClient and request body, sends one request, and turns the outcome into a
 * result without letting exceptions escape. The methods returning response objects start with an
 * empty instance, fill status "error" and a message on a non-200 reply or an exception, and
 * replace it with the deserialized body on a 200 reply. The bool methods return false on failure.
 * Failures are written through Helper.Log under Session.DataPath, and the methods share no state,
 * so they can be called in any order.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welrizo.Model.Object;

namespace welrizo.Model.RestApi
{
    class RestApiModul
    {
            /// <summary>
            /// Common envelope that every typed response inherits. The property names are the JSON
            /// keys. The local failure paths set status to "error", which is the same value
            /// SetDeviceState checks in server replies.
            /// </summary>
            public class RestApiResponseStatus
            {
                   public string status { get; set; }
                   public string message { get; set; }
            }

            /// <summary>
            /// Result of the latest-firmware query, with the version string and its description on
            /// top of the status envelope.
            /// </summary>
            public class RestApiResponseFirmwareVersion : RestApiResponseStatus
            {
                   public string version { get; set; }
                   public string description { get; set; }
            }

            /// <summary>
            /// Result of a firmware download, where the firmware payload and its checksum both
            /// arrive as strings. No checksum check happens in this class.
            /// </summary>
            public class RestApiResponseFirmware : RestApiResponseStatus
            {
                   public string checksum { get; set; }
                   public string firmware { get; set; }
            }

            /// <summary>
            /// Result of an additional-device request, carrying the code the server hands back.
            /// </summary>
            public class RestApiResponseDeviceCode : RestApiResponseStatus
            {
                   public string code { get; set; }
            }

            /// <summary>
            /// Sends the customer details as one JSON object, renaming company to organisation and
            /// phone to mobile. The caller always gets an object back and must inspect status
            /// rather than catch exceptions.
            /// </summary>
            public async System.Threading.Tasks.Task<RestApiResponseStatus> RegisterCustomer(string company, string country, string name, string position, string phone, string email)
            {
                RestApiResponseStatus reval = new RestApiResponseStatus();
                string json = "";
                try
                {
                    dynamic dInput = new JObject();
                    dInput.organisation = company;
                    dInput.country = country;
                    dInput.name = name;
                    dInput.position = position;
                    dInput.mobile = phone;
                    dInput.email = email;
                    var httpClient = new HttpClient();
                    var httpContent = new StringContent(JsonConvert.SerializeObject(dInput), Encoding.UTF8, "application/json");
                    httpContent.ToString();
                    // Only HTTP 200 counts as success, so any other code, including another 2xx,
                    // takes the error branch.
                    var httpResponse = await httpClient.PostAsync("https://devices.example/api/customer/register", httpContent);
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware.Http", "http response code " + httpResponse.StatusCode.ToString());
                        reval.status = "error";
                        reval.message = "Error: HTTP Response Code " + httpResponse.StatusCode.ToString();
                        // The error body is read here, but the returned message is built from the
                        // status code alone.
                        json = await httpResponse.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        json = await httpResponse.Content.ReadAsStringAsync();
                        // On success the server's own status and message pass through unchanged,
                        // replacing the locally built object.
                        reval = JsonConvert.DeserializeObject<RestApiResponseStatus>(json);
                    }
                }
                catch (Exception exception)
                {
                    // Covers network failures and unparsable JSON. If deserialization throws, the
                    // assignment above never completes, so the original empty object is returned
                    // with the error filled in.
                    Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware", exception.Message);
                    reval.status = "error";
                    reval.message = exception.Message;
                }
                return reval;
            }

            /// <summary>
            /// Same request and result pattern as RegisterCustomer, but the body holds only the
            /// email and the reply is read as a device-code response.
            /// </summary>
            public async System.Threading.Tasks.Task<RestApiResponseDeviceCode> AddAdditionalDevice(string email)
            {
                RestApiResponseDeviceCode reval = new RestApiResponseDeviceCode();
                string json = "";
                try
                {
                    dynamic dInput = new JObject();
                    dInput.email = email;
                    var httpClient = new HttpClient();
                    var httpContent = new StringContent(JsonConvert.SerializeObject(dInput), Encoding.UTF8, "application/json");
                    httpContent.ToString();
                    var httpResponse = await httpClient.PostAsync("https://devices.example/api/customer/additional", httpContent);
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware.Http", "http response code " + httpResponse.StatusCode.ToString());
                        reval.status = "error";
                        reval.message = "Error: HTTP Response Code " + httpResponse.StatusCode.ToString();
                        json = await httpResponse.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        json = await httpResponse.Content.ReadAsStringAsync();
                        // The code field is present only if the server's JSON contains it. On the
                        // error paths it stays null.
                        reval = JsonConvert.DeserializeObject<RestApiResponseDeviceCode>(json);
                    }
                }
                catch (Exception exception)
                {
                    Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware", exception.Message);
                    reval.status = "error";
                    reval.message = exception.Message;
                }
                return reval;
            }

            /// <summary>
            /// Uploads a log file as multipart form data and reports success as a bool. A missing
            /// or unreadable file makes File.OpenRead throw, which the catch turns into false.
            /// </summary>
            public async System.Threading.Tasks.Task<bool> PostDevicelog(string filename)
            {
                bool reval = true;
                try
                {
                    var httpclient = new HttpClient();
                    var form = new MultipartFormDataContent();
                    var file = new StreamContent(File.OpenRead(filename));
                    // The form part is named "uploadfile" and carries only the file name without
                    // its directory, so "C:\logs\dev.log" is sent as "dev.log".
                    form.Add(file, "uploadfile", Path.GetFileName(filename));
                    var response = await httpclient.PostAsync("https://devices.example/api/devicelog", form);
                    // Both 200 and 401 are treated as success here. The response body is read and
                    // discarded.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    {
                        await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.PostDevicelog", "http response code " + response.StatusCode.ToString());
                        reval = false;
                    }
                }
                catch (Exception exception)
                {
                    Helper.Log(Session.DataPath, "RestApiModul.PostDevicelog", exception.Message);
                    reval = false;
                }
                return reval;
            }

            /// <summary>
            /// Flattens a DeviceState into snake_case JSON keys and posts it. The result is true
            /// only if the reply is HTTP 200 and the body's status is not "error".
            /// operating_system_id is sent as the constant 1, as in DownloadFirmware.
            /// </summary>
            public async System.Threading.Tasks.Task<bool> SetDeviceState(string email, string name, string organisation, DeviceState deviceState)
            {
                bool reval = true;
                try
                {
                    dynamic dInput = new JObject();
                    dInput.operating_system_id = 1;
                    dInput.email = email;
                    dInput.name = name;
                    dInput.organisation = organisation;
                    dInput.mac_address = deviceState.Mac;
                    // The device's Uid is sent under the key processor. The server sees only these
                    // key names, so renaming a key changes what it receives.
                    dInput.processor = deviceState.Uid;
                    dInput.serial_number = deviceState.Serial;
                    dInput.device_technology_id = deviceState.TechnologyId;
                    dInput.device_type_id = deviceState.TypeId;
                    dInput.ident = deviceState.Ident;
                    dInput.device_count = deviceState.DeviceCount;
                    dInput.detent_force_id = deviceState.DetentForceId;
                    dInput.firmware = deviceState.Firmware;
                    dInput.runtime_reset = deviceState.RuntimeReset;
                    dInput.b10d = deviceState.B10D;
                    dInput.state_id = deviceState.StateId;
                    dInput.gate_state = deviceState.GateState;
                    dInput.magnet_state = deviceState.MagnetState;
                    dInput.gate_opened = deviceState.GateOpened;
                    dInput.gate_magnet_activates = deviceState.GateMagnetActivates;
                    dInput.gate_power_undershot = deviceState.GatePowerUndershot;
                    dInput.gate_switches = deviceState.GateSwitches;
                    dInput.correct_rfid = deviceState.CorrectRfid;
                    dInput.voltage = deviceState.Voltage;
                    dInput.secure_inputs = deviceState.SecureInputs;
                    dInput.secure_outputs = deviceState.SecureOutputs;
                    var httpClient = new HttpClient();
                    var httpContent = new StringContent(JsonConvert.SerializeObject(dInput), Encoding.UTF8, "application/json");
                    httpContent.ToString();
                    var httpResponse = await httpClient.PostAsync("https://devices.example/api/devicestate", httpContent);
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.SetDeviceState.Http", "http response code " + httpResponse.StatusCode.ToString());
                        // The body is read but not used. Only the status code is logged.
                        await httpResponse.Content.ReadAsStringAsync();
                        reval = false;
                    } else {
                        string json = await httpResponse.Content.ReadAsStringAsync();
                        RestApiResponseStatus sInput = JsonConvert.DeserializeObject<RestApiResponseStatus>(json);
                        // The comparison is exact and case-sensitive, so "Error" or "ok" both
                        // count as success. A body without a status leaves it null, so this call
                        // throws and the catch returns false.
                        if (sInput.status.Equals("error"))
                        {
                            Helper.Log(Session.DataPath, "RestApiModul.SetDeviceState.ServerMessage", sInput.message);
                            reval = false;
                        }
                    }
                }
                catch (Exception exception)
                {
                    Helper.Log(Session.DataPath, "RestApiModul.SetDeviceState", exception.Message);
                    reval = false;
                }
                return reval;
            }

            /// <summary>
            /// Issues a GET with no request body for the newest firmware version. On a non-200
            /// reply the body is never read, and the message carries only the status code.
            /// </summary>
            public async System.Threading.Tasks.Task<RestApiResponseFirmwareVersion> ReadFirmwareVersion()
            {
                RestApiResponseFirmwareVersion reval = new RestApiResponseFirmwareVersion();
                string json = "";
                try
                {
                    var httpClient = new HttpClient();
                    var httpResponse = await httpClient.GetAsync("https://devices.example/api/firmware/latest");
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.ReadFirmwareVersion.Http", "http response code " + httpResponse.StatusCode.ToString());
                        reval.status = "error";
                        reval.message = "Error: HTTP Response Code " + httpResponse.StatusCode.ToString();
                    }
                    else
                    {
                        json = await httpResponse.Content.ReadAsStringAsync();
                        // Version and description come straight from the server's JSON. Keys the
                        // server omits stay null.
                        reval = JsonConvert.DeserializeObject<RestApiResponseFirmwareVersion>(json);
                    }
                }
                catch (Exception exception)
                {
                    Helper.Log(Session.DataPath, "RestApiModul.ReadFirmwareVersion", exception.Message);
                    reval.status = "error";
                    reval.message = exception.Message;
                }
                return reval;
            }

            /// <summary>
            /// Requests a firmware image for the given version, identifying the requester by email
            /// and ident, with operating_system_id fixed at 1. The result follows the same error
            /// and success rules as the other object-returning methods.
            /// </summary>
            public async System.Threading.Tasks.Task<RestApiResponseFirmware> DownloadFirmware(string version, string email, string ident)
            {
                RestApiResponseFirmware reval = new RestApiResponseFirmware();
                string json = "";
                try
                {
                    dynamic dInput = new JObject();
                    dInput.operating_system_id = 1;
                    dInput.version = version;
                    dInput.ident = ident;
                    dInput.email = email;
                    var httpClient = new HttpClient();
                    var httpContent = new StringContent(JsonConvert.SerializeObject(dInput), Encoding.UTF8, "application/json");
                    httpContent.ToString();
                    var httpResponse = await httpClient.PostAsync("https://devices.example/api/firmware/download", httpContent);
                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware.Http", "http response code " + httpResponse.StatusCode.ToString());
                        reval.status = "error";
                        reval.message = "Error: HTTP Response Code " + httpResponse.StatusCode.ToString();
                    }
                    else
                    {
                        json = await httpResponse.Content.ReadAsStringAsync();
                        // The firmware and checksum strings are returned as received. Checking one
                        // against the other is left to the caller.
                        reval = JsonConvert.DeserializeObject<RestApiResponseFirmware>(json);
                    }
                }
                catch (Exception exception)
                {
                    // The log tag names this method, so entries here can be told apart from the
                    // HTTP-status entry logged above.
                    Helper.Log(Session.DataPath, "RestApiModul.DownloadFirmware", exception.Message);
                    reval.status = "error";
                    reval.message = exception.Message;
                }
                return reval;
            }
        }
    }
