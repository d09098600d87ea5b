/*
 * Wraps the HTTP calls the application makes to its configured server: account registration, code
 * request, log upload, device state submission, latest version lookup and firmware check. Most
 * methods build a JSON body from their arguments in a dynamic JObject and POST it to
 * Settings.UrlServer plus an endpoint suffix; GetLatestVersion instead GETs Settings.UrlUpdate. A
 * non-200 status or an exception is logged to Session.DataPath through Helper.Log and folded into
 * the return value (status "error" plus a message, or false) rather than thrown. The nested
 * response classes share status and message through ApiResponse and are filled by Newtonsoft
 * deserialization. No state is shared between calls; each call creates its own HttpClient.
 */
using System;
using System.IO;
using System.Management;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using welrizo.Model.Object;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace welrizo.Model.Service
{
    internal class ApiClient
    {
        /// <summary>
        /// Returns the server's own ApiResponse on HTTP 200, otherwise a locally built one with
        /// status "error" and the HTTP status or exception text as message.
        /// </summary>
        public async Task<ApiResponse> RegisterAccount(string firstname, string country, string name, string position, string orgname, string email)
        {

            ApiResponse mAPiResponse = new ApiResponse();

            try
            {
                // Assigning a member on a dynamic JObject adds a JSON property of that name, so
                // the serialized body is an object with exactly the keys set below.
                dynamic mRequest = new JObject();

                mRequest.firstname = firstname;
                mRequest.country = country;
                // The name argument is sent under the key "lastname", not "name".
                mRequest.lastname = name;
                mRequest.position = position;
                mRequest.orgname = orgname;
                mRequest.email = email;

                var mClient = new HttpClient();
                var mContent = new StringContent(JsonConvert.SerializeObject(mRequest), Encoding.UTF8, "application/json");

                // The endpoint is appended directly to the setting, so UrlServer must already end
                // with its path separator for "post" to form a valid URL.
                HttpResponseMessage mResponse = await mClient.PostAsync(Properties.Settings.Default.UrlServer + "post", mContent);

                // Only exactly 200 counts as success; a 201 or 204 takes the error branch even
                // though it is a success code.
                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Helper.Log(Session.DataPath, "PostAsync", "Respond from register service error:" + mResponse.StatusCode.ToString());
                    mAPiResponse.status = "error";
                    mAPiResponse.message = "Response from server:" + mResponse.StatusCode.ToString();
                    string mErrorResp = await mResponse.Content.ReadAsStringAsync();
                }
                else
                {
                    string mRespond = await mResponse.Content.ReadAsStringAsync();
                    // On success the local object is replaced wholesale, so status and message
                    // come from the server and any key missing from the JSON leaves its property
                    // null.
                    mAPiResponse = JsonConvert.DeserializeObject<ApiResponse>(mRespond);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "DoPost", ex.Message);
                // Exceptions here include network failures and malformed JSON; since a failed
                // deserialization never assigns, mAPiResponse is still the fresh object and can
                // take the error fields.
                mAPiResponse.status = "error";
                mAPiResponse.message = ex.Message;
            }

            return mAPiResponse;
        }

        /// <summary>
        /// Do an async call to the server to request a code for the given e-mail
        /// </summary>
        /// <param name="email"></param>
        /// <returns>CodeResponse (code, status, message)</returns>
        public async Task<CodeResponse> RequestCode(string email)
        {

            // Follows the same request, status check and error folding as RegisterAccount, but
            // posts only the e-mail to the "code" endpoint.
            CodeResponse mAPiResponse = new CodeResponse();

            try
            {
                dynamic mRequest = new JObject();

                mRequest.email = email;

                var mClient = new HttpClient();
                var mContent = new StringContent(JsonConvert.SerializeObject(mRequest), Encoding.UTF8, "application/json");

                HttpResponseMessage mResponse = await mClient.PostAsync(Properties.Settings.Default.UrlServer + "code", mContent);

                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Helper.Log(Session.DataPath, "PostAsync", "Respond from code service error:" + mResponse.StatusCode.ToString());
                    mAPiResponse.status = "error";
                    mAPiResponse.message = "Response from server:" + mResponse.StatusCode.ToString();

                    await mResponse.Content.ReadAsStringAsync();
                }
                else
                {
                    string mRespond = await mResponse.Content.ReadAsStringAsync();
                    // Newtonsoft matches property names case-insensitively by default, so a
                    // lower-case "code" key in the reply fills the capitalized Code property.
                    mAPiResponse = JsonConvert.DeserializeObject<CodeResponse>(mRespond);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "RequestCode", ex.Message);
                mAPiResponse.status = "error";
                mAPiResponse.message = ex.Message;
            }

            return mAPiResponse;
        }

        /// <summary>
        /// Call the api to upload file
        /// </summary>
        /// <param name="pFilePath"></param>
        /// <returns>bool</returns>
        public async Task<bool> UploadFile(string pFilePath)
        {
            // A missing or locked file makes File.OpenRead throw inside this try, so it ends as a
            // logged false rather than an exception to the caller.
            try
            {
                // The form data owns the file's stream: disposing it at the end of the try, whatever
                // the outcome, releases the file.
                using HttpClient mClient = new HttpClient();
                using MultipartFormDataContent mFormData = new MultipartFormDataContent();
                
                StreamContent mContent = new StreamContent(File.OpenRead(pFilePath));

                // The part is named "log" and carries only the file name, so a path like
                // logs/app.log is uploaded as "app.log".
                mFormData.Add(mContent, "log", Path.GetFileName(pFilePath));

                using HttpResponseMessage mResponse = await mClient.PostAsync(Properties.Settings.Default.UrlServer + "upload", mFormData);

                // 401 Unauthorized is excluded from the failure test, so it falls to the else
                // branch and the method returns true just as for 200.
                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK && mResponse.StatusCode != System.Net.HttpStatusCode.Unauthorized)
                {
                    Helper.Log(Session.DataPath, "UploadLogFile", "Respond from upload service error:" + mResponse.StatusCode.ToString());
                    return false;
                }
                else
                {
                    await mResponse.Content.ReadAsStringAsync();
                }

            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UploadLogFile", ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Do an async call to the server to register the user
        /// </summary>
        /// <param name="email"></param>
        /// <param name="name"></param>
        /// <param name="organisation"></param>
        /// <param name="deviceState"></param>
        /// <returns>bool</returns>
        public async Task<bool> SubmitDeviceState(string email, string name, string organisation, DeviceState deviceState)
        {
            
            // Starts true and is cleared by each failure path: non-200 status, an "error" status
            // in the reply, or an exception.
            bool success = true;
            
            try
            {
                dynamic mRequest = new JObject();

                // The id key is always sent as 1, whatever the device.
                mRequest.id = 1;
                mRequest.email = email;
                mRequest.name = name;
                mRequest.organisation = organisation;

                // Several JSON keys differ from the DeviceState property names, for example
                // DetentForceId is sent as "strength" and Firmware as "factory"; the server-side
                // key names must be kept if these are changed.
                mRequest.mac = deviceState.Mac;
                mRequest.uid = deviceState.Uid;
                mRequest.serial = deviceState.Serial;
                mRequest.technology_id = deviceState.TechnologyId;
                mRequest.type = deviceState.TypeId;
                mRequest.ident = deviceState.Ident;
                mRequest.device_count = deviceState.DeviceCount;
                mRequest.strength = deviceState.DetentForceId;
                mRequest.factory = deviceState.Firmware;
                mRequest.runtime = deviceState.RuntimeReset;
                mRequest.b10d = deviceState.HardwareVariant;
                mRequest.state = deviceState.StateId;
                mRequest.gate = deviceState.GateState;
                mRequest.magnet = deviceState.MagnetState;
                mRequest.opened = deviceState.GateOpened;
                mRequest.activated = deviceState.GateMagnetActivates;
                mRequest.underrun = deviceState.GatePowerUndershot;
                mRequest.switches = deviceState.GateSwitches;
                mRequest.rfid = deviceState.CorrectRfid;
                mRequest.volt = deviceState.Voltage;
                mRequest.in_secured = deviceState.SecureInputs;
                mRequest.out_secured = deviceState.SecureOutputs;

                var mClient = new HttpClient();
                var mContent = new StringContent(JsonConvert.SerializeObject(mRequest), Encoding.UTF8, "application/json");

                HttpResponseMessage mResponse = await mClient.PostAsync(Properties.Settings.Default.UrlServer + "register", mContent);

                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Helper.Log(Session.DataPath, "PostAsync", "Respond from register service error:" + mResponse.StatusCode.ToString());
                    
                    await mResponse.Content.ReadAsStringAsync();
                    success = false;
                }
                else
                {
                    string mRespond = await mResponse.Content.ReadAsStringAsync();
                    ApiResponse mAPiResponse = JsonConvert.DeserializeObject<ApiResponse>(mRespond);

                    // A 200 reply can still carry status "error", which is checked here; a reply
                    // without a status makes Equals throw a NullReferenceException, which the
                    // catch below turns into false.
                    if (mAPiResponse.status.Equals("error"))
                    {
                        Helper.Log(Session.DataPath, "DoRegisterNewUser", mAPiResponse.message);
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "DoRegisterNewUser", ex.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Unlike the other calls this is a GET with no body, and it uses the full UrlUpdate
        /// setting rather than UrlServer plus a suffix.
        /// </summary>
        public async Task<VersionResponse> GetLatestVersion()
        {

            VersionResponse mAPiResponse = new VersionResponse();

            try
            {
                var mClient = new HttpClient();

                HttpResponseMessage mResponse = await mClient.GetAsync(Properties.Settings.Default.UrlUpdate);

                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Helper.Log(Session.DataPath, "LoadReleases", "Response from server error:" + mResponse.StatusCode.ToString());
                    mAPiResponse.status = "error";
                    mAPiResponse.message = "Response from server:" + mResponse.StatusCode.ToString();
                }
                else
                {

                    string mRespond = await mResponse.Content.ReadAsStringAsync();
                    // The reply's version and description are returned as the server sent them; no
                    // comparison with a local version is made here.
                    mAPiResponse = JsonConvert.DeserializeObject<VersionResponse>(mRespond);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "LoadReleases", ex.Message);
                mAPiResponse.status = "error";
                mAPiResponse.message = ex.Message;
            }

            return mAPiResponse;
        }

        /// <summary>
        /// Do an async call to the server to get the product or check if the product is active
        /// </summary>
        /// <param name="version"></param>
        /// <param name="email"></param>
        /// <param name="ident"></param>
        /// <returns>FirmwareResponse (checksum, firmware, status, message)</returns>
        public async Task<FirmwareResponse> CheckFirmware(string version, string email, string ident)
        {

            // Same flow as RegisterAccount against the "product" endpoint, with a fixed id of 1
            // and the version, ident and e-mail in the body.
            FirmwareResponse mAPiResponse = new FirmwareResponse();

            try
            {
                dynamic mRequest = new JObject();

                mRequest.id = 1;
                mRequest.version = version;
                mRequest.ident = ident;
                mRequest.email = email;

                var mClient = new HttpClient();
                var mContent = new StringContent(JsonConvert.SerializeObject(mRequest), Encoding.UTF8, "application/json");

                HttpResponseMessage mResponse = await mClient.PostAsync(Properties.Settings.Default.UrlServer + "product", mContent);

                if (mResponse.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Helper.Log(Session.DataPath, "PostAsync", "Respond from product service error:" + mResponse.StatusCode.ToString());

                    mAPiResponse.status = "error";
                    // The message uses the same text as the log entry, unlike the other methods,
                    // which use the "Response from server:" prefix.
                    mAPiResponse.message = "Respond from product service error:" + mResponse.StatusCode.ToString();
                }
                else
                {
                    string mRespond = await mResponse.Content.ReadAsStringAsync();
                    mAPiResponse = JsonConvert.DeserializeObject<FirmwareResponse>(mRespond);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "DoGetProduct", ex.Message);
                mAPiResponse.status = "error";
                mAPiResponse.message = ex.Message;
            }

            return mAPiResponse;
        }

        /// <summary>
        /// Common reply shape; the lower-case property names match the JSON keys the server
        /// returns, and the methods above set status to "error" on their own failures.
        /// </summary>
        public class ApiResponse
        {
            public string status { get; set; }

            public string message { get; set; }
        }

        /// <summary>
        /// Filled only by GetLatestVersion; on failure version and description stay null and only
        /// status and message are set.
        /// </summary>
        public class VersionResponse : ApiResponse
        {
            public string version { get; set; }

            public string description { get; set; }
        }

        /// <summary>
        /// Filled only by CheckFirmware; checksum and firmware are null whenever status was set
        /// locally to "error".
        /// </summary>
        public class FirmwareResponse : ApiResponse
        {
            public string checksum { get; set; }

            public string firmware { get; set; }
        }

        /// <summary>
        /// Filled only by RequestCode; Code stays null on any failure path.
        /// </summary>
        public class CodeResponse : ApiResponse
        {
            public string Code { get; set; }
        }
    }
}
