/*
 * Calls a tax web API with HTTP POST to get server information, access tokens, fiscal and
 * economic-code details, service item lists and inquiry results, and to enqueue encrypted
 * invoices. Most calls build a JSON header and merge the trace id, timestamp and sometimes the
 * token into it. VerifyHeader flattens that header into sorted key paths and joins the values with
 * '#', and SignHeader signs the result with the RSA key in PrivateKey; the signature travels
 * beside the header. Invoice submission also XORs each invoice's JSON with a fresh 256-bit key,
 * encrypts it with AES-GCM and wraps the key with the server's RSA public key. The API methods
 * catch their own exceptions and report any failure through the success and erorr fields of the
 * returned model. GenerateTaxId derives an invoice tax id with a check suffix from a memory id, a
 * serial number and a date.
 */
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace ValdaLor.Code
{
    /// <summary>
    /// Holds the settings shared by every call: BaseUrl decides where requests go, UserName is sent
    /// as userName or fiscalId, and SignHeader parses PrivateKey again on every call. Nothing else
    /// is kept between calls, and each request creates its own HttpClient inside a using block.
    /// </summary>
    public class TaxHelper
    {
        /// <summary>
        /// Root that every method appends its endpoint path to; it already ends with the suffix the
        /// constructor chose from isSelf.
        /// </summary>
        public string BaseUrl { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// PEM text of the RSA private key; SignHeader reads it on each call and needs it to come
        /// back as RSA CRT private key parameters.
        /// </summary>
        public string PrivateKey { get; set; }


        /// <summary>
        /// Chooses the host in priority order: the TaxApiAddress setting when it is non-empty, else
        /// the sandbox host when isSandBox is true, else the production host. The self-service sync
        /// path is then appended when isSelf is true, and the general request path otherwise,
        /// whichever host won.
        /// </summary>
        public TaxHelper(string userName, string privateKey, bool isSandBox = false, bool isSelf = true)
        {
            UserName = userName;
            PrivateKey = privateKey;
            BaseUrl = "https://api.tax.gov.ir";
            if (isSandBox)
            {
                BaseUrl = "https://sandboxrc.tax.gov.ir";
            }
            // This runs after the sandbox check, so a configured address overrides isSandBox
            // completely.
            if (!string.IsNullOrEmpty(EasyTaxpayer.Properties.Settings.Default.TaxApiAddress))
            {
                BaseUrl = EasyTaxpayer.Properties.Settings.Default.TaxApiAddress;
            }

            // The suffix is also appended to a configured address, so any path already in that
            // setting ends up in front of the suffix.
            if (isSelf)
            {
                BaseUrl += "/req/api/self-tsp/sync";
            }
            else
            {
                BaseUrl += "/req/api";
            }
        }

        /// <summary>
        /// Asks for server information without a token or a signature: the body carries no sign
        /// field. On success it returns the server time from result[0].body.data and only the first
        /// entry of publicKeys, so any further keys the server lists are ignored.
        /// </summary>
        public async Task<ServerInformationModel> GET_SERVER_INFORMATION()
        {
            try
            {
                // The trace id here is a fresh GUID; the calls that take a token use their
                // file-time timestamp as the trace id instead.
                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Guid.NewGuid().ToString()},
                    {"timestamp",DateTime.Now.ToFileTime().ToString()}
                };

                // Every header field is present even when empty, and packetType appears twice: as
                // the string InitialTaxClient inside header and as the number 1 at top level.
                JObject Body = new JObject()
                {
                    {"header",new JObject(){
                        {"uid",null },{"packetType","InitialTaxClient" },{"retry",false},{"data",null}
                        ,{"encryptionKeyId",null },{"symmetricKey",""},{"iv",""},
                        {"fiscalId",""},{"dataSignature",""}
                    } },
                    {"packetType",1 },
                };

                // The client and the request are both disposed when the call finishes, so the
                // Accept header set below on the client's default headers affects this request
                // only.
                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/server-information"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        // Only status 200 counts as success, and for any other status the raw body
                        // is kept in the error. For a 400 answer the text starts with "Error:
                        // 400BadRequest", because the numeric code and the enum name are joined
                        // with no separator.
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new ServerInformationModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            // These reads assume the shape result[0].body; if any level is absent
                            // the chained indexer or Value throws, and the catch below returns the
                            // exception message.
                            string serverTime = responseJson["result"][0]["body"]["data"].Value<string>();
                            string publicKeys_algorithm = responseJson["result"][0]["body"]["publicKeys"][0]["algorithm"].Value<string>();
                            string publicKeys_id = responseJson["result"][0]["body"]["publicKeys"][0]["id"].Value<string>();
                            string publicKeys_key = responseJson["result"][0]["body"]["publicKeys"][0]["key"].Value<string>();
                            string publicKeys_urpose = responseJson["result"][0]["body"]["publicKeys"][0]["purpose"].Value<string>();

                            return new ServerInformationModel()
                            {
                                erorr = "",
                                success = true,
                                serverTime = serverTime,
                                publicKeys_algorithm = publicKeys_algorithm,
                                publicKeys_id = publicKeys_id,
                                publicKeys_key = publicKeys_key,
                                publicKeys_urpose = publicKeys_urpose,
                            };
                        }
                        else
                        {
                            // Without result this path expects errors to be an array whose first
                            // element has message; unlike the other calls it does not go through
                            // GetError.
                            return new ServerInformationModel() { erorr = responseJson["errors"][0]["message"].Value<string>(), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new ServerInformationModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Fetches trade name, fiscal status, sale threshold and economic code for the memory named
        /// by UserName, which goes into the header as fiscalId. The signed string covers the trace
        /// id, the timestamp and the bare token; the same token is then sent as a Bearer
        /// Authorization header.
        /// </summary>
        public async Task<FisicalModel> GET_FISCAL_INFORMATION(string token)
        {
            try
            {
                // One file-time value, in 100-nanosecond ticks, is used as both requestTraceId and
                // timestamp.
                string Time = DateTime.Now.ToFileTime().ToString();


                // Authorization here holds the bare token, and that form is what enters the signed
                // string, not the Bearer-prefixed HTTP header value.
                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},{"timestamp",Time},{"Authorization",token}
                };

                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","GetFiscalInformation"},{"retry",false},{"data",null},{"encryptionKeyId",null }
                        ,{"symmetricKey",""},
                        {"iv",""},{"fiscalId",UserName},{"dataSignature",""}
                };

                // VerifyHeader adds the three requestHeader entries into Header itself before
                // flattening, so the header placed in Body below also carries requestTraceId,
                // timestamp and Authorization. A second VerifyHeader call on the same Header would
                // throw, because JObject.Add rejects keys that already exist.
                string HeaderResult = VerifyHeader(requestHeader, Header);

                // The signature is computed over the '#'-joined string, not over the JSON text, so
                // checking it depends on rebuilding the same sorted flattening.
                string HeaderResult_Signature = SignHeader(HeaderResult);

                JObject Body = new JObject()
                {
                    {"header",Header },{"packetType",1 },{"sign",HeaderResult_Signature},
                };

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/fiscal-information"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        // Only this HTTP header gets the Bearer prefix.
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();


                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new FisicalModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            // trade name and status come from body.data, while saleThreshold and
                            // economicCode come from body.business.
                            string nameTrade = responseJson["result"][0]["body"]["data"]["nameTrade"].Value<string>();
                            string fiscalStatus = responseJson["result"][0]["body"]["data"]["fiscalStatus"].Value<string>();
                            // saleThreshold is read as a nullable double, so a JSON null gives
                            // null instead of an exception; the other three fields are plain
                            // strings.
                            double? saleThreshold = responseJson["result"][0]["body"]["business"]["saleThreshold"].Value<double?>();
                            string economicCode = responseJson["result"][0]["body"]["business"]["economicCode"].Value<string>();

                            return new FisicalModel()
                            {
                                erorr = "",
                                success = true,
                                nameTrade = nameTrade,
                                fiscalStatus = fiscalStatus,
                                saleThreshold = saleThreshold,
                                economicCode = economicCode,
                            };
                        }
                        else
                        {
                            // From here on, answers without result are turned into text by
                            // GetError.
                            return new FisicalModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new FisicalModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Requests an access token by signing a RequestToken header whose data holds UserName; no
        /// token is needed for this call. expiresIn is passed through as the server sends it and is
        /// not interpreted here.
        /// </summary>
        public async Task<TokenModel> GET_TOKEN()
        {
            try
            {
                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Guid.NewGuid().ToString()},
                    {"timestamp",DateTime.Now.ToFileTime().ToString()},
                };

                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","RequestToken" },{"retry",false},
                    {"data",new JObject(){ {"userName",UserName } } }
                    ,{"encryptionKeyId",""},
                    {"symmetricKey",""},{"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                // Body is built before signing and without a sign field.
                JObject Body = new JObject()
                {
                    {"packetType",1 },
                    {"header",Header },
                };

                // (JObject)Body["header"] is the Header instance stored in Body, so the entries
                // VerifyHeader adds appear in the JSON that is sent.
                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                // sign is attached only after signing, so it is not part of the signed string.
                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/request-token"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new TokenModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);
                        string token = "";
                        long expiresIn = 0;

                        if (responseJson["result"] != null)
                        {
                            token = responseJson["result"][0]["body"]["data"]["token"].Value<string>();
                            // expiresIn is read as a long; an absent or non-numeric value throws
                            // and ends in the catch.
                            expiresIn = responseJson["result"][0]["body"]["data"]["expiresIn"].Value<long>();

                            return new TokenModel()
                            {
                                erorr = "",
                                success = true,
                                token = token,
                                expiresIn = expiresIn,
                            };
                        }
                        else
                        {
                            // Here and in the catch, token is set to the empty string; the non-200
                            // path leaves it unset.
                            return new TokenModel() { erorr = GetError(responseJson), success = false, token = "" };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TokenModel() { erorr = ex.Message, success = false, token = "" };
            }
        }

        /// <summary>
        /// Requests one page of service and stuff items, with page and size sent as data; the
        /// defaults ask for page 1 with 10 items. Only itemId (as long) and tax (as double) are
        /// kept from each returned item.
        /// </summary>
        public async Task<ServiceStuffListModel> GET_SERVICE_STUFF_LIST(int page = 1, int size = 10)
        {
            try
            {
                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Guid.NewGuid().ToString()},
                    {"timestamp",DateTime.Now.ToFileTime().ToString()},
                };

                // page and size go in as numbers and are flattened as data.page and data.size, so
                // data.page comes first in the signed string.
                JObject JsonBody = new JObject
                {
                    { "page", page },
                    { "size", size },
                };

                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","ServiceStuff" },{"retry",false},{"data",JsonBody}
                    ,{"encryptionKeyId",""},
                    {"symmetricKey",""},{"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    {"packetType",1 },
                    {"header",Header },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/service-stuff/list"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new ServiceStuffListModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            List<ServiceStuffModel> result = new List<ServiceStuffModel>();
                            // Each element of data is cast to JObject; a non-object element, or no
                            // data at all, throws, and the call reports the exception message
                            // instead of a partial list.
                            foreach (JObject item in responseJson["result"][0]["body"]["data"])
                            {
                                result.Add(new ServiceStuffModel()
                                {
                                    itemId = item["itemId"].Value<long>(),
                                    tax = item["tax"].Value<double>(),
                                });
                            }

                            return new ServiceStuffListModel()
                            {
                                erorr = "",
                                success = true,
                                result = result
                            };
                        }
                        else
                        {
                            return new ServiceStuffListModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new ServiceStuffListModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up a taxpayer by economic code, signed as data in an EconomicCodeInformation
        /// header. No Authorization is sent, and status, address, trade name, postal code and type
        /// all come back as strings.
        /// </summary>
        public async Task<EconomicCodeInformationModel> GET_ECONOMIC_CODE_INFORMATION(string economicCode)
        {
            try
            {
                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Guid.NewGuid().ToString()},
                    {"timestamp",DateTime.Now.ToFileTime().ToString()},
                };

                // The code is sent as given; nothing here checks its length or format.
                JObject JsonBody = new JObject
                {
                    { "economicCode", economicCode }
                };

                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","EconomicCodeInformation" },{"retry",false},{"data",JsonBody}
                    ,{"encryptionKeyId",""},
                    {"symmetricKey",""},{"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    {"packetType",1 },
                    {"header",Header },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/economic-code/information"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new EconomicCodeInformationModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            string taxpayerStatus = responseJson["result"][0]["body"]["data"]["taxpayerStatus"].Value<string>();
                            string addressTaxpayer = responseJson["result"][0]["body"]["data"]["addressTaxpayer"].Value<string>();
                            string nameTrade = responseJson["result"][0]["body"]["data"]["nameTrade"].Value<string>();
                            string postalcodeTaxpayer = responseJson["result"][0]["body"]["data"]["postalcodeTaxpayer"].Value<string>();
                            string taxpayerType = responseJson["result"][0]["body"]["data"]["taxpayerType"].Value<string>();

                            return new EconomicCodeInformationModel()
                            {
                                erorr = "",
                                success = true,
                                taxpayerStatus = taxpayerStatus,
                                addressTaxpayer = addressTaxpayer,
                                nameTrade = nameTrade,
                                postalcodeTaxpayer = postalcodeTaxpayer,
                                taxpayerType = taxpayerType,
                            };
                        }
                        else
                        {
                            return new EconomicCodeInformationModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new EconomicCodeInformationModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Asks for the processing results of earlier packets, each named by a fiscalId and uid
        /// pair. The pairs become a JSON array under data, VerifyHeader flattens it into indexed
        /// keys, and GetInquiry parses the answer.
        /// </summary>
        public async Task<InquiryListModel> INQUIRY_BY_UID(string token, List<UIDModel> uIds)
        {
            try
            {
                string Time = DateTime.Now.ToFileTime().ToString();


                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},{"timestamp",Time},{"Authorization",token}
                };



                // Each UIDModel becomes a two-field object; an empty uIds list gives an empty data
                // array, which adds no keys to the signed string.
                List<JObject> Uids = new List<JObject>();
                foreach (UIDModel item in uIds) {
                    JObject Uid = new JObject()
                    {
                        {"fiscalId",item.fiscalId},
                        {"uid",item.uid },
                    };
                    Uids.Add(Uid);
                }


                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","InquiryByUid"},{"retry",false},{"data",JToken.FromObject(Uids)},{"encryptionKeyId",null }
                        ,{"symmetricKey",""},
                        {"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    { "header", Header },
                    { "packetType", 1 },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/inquiry/byUid"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new InquiryListModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        // success here only means that result is present; the outcome of each
                        // packet is reported through the status and erorrs of each InquiryModel.
                        if (responseJson["result"] != null)
                        {
                            return new InquiryListModel()
                            {
                                erorr = "",
                                success = true,
                                Result = GetInquiry(responseJson),
                            };
                        }
                        else
                        {
                            return new InquiryListModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new InquiryListModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Same flow as INQUIRY_BY_UID, but data is an object whose referenceNumber field holds the
        /// given array.
        /// </summary>
        public async Task<InquiryListModel> INQUIRY_BY_REFERENCE_NUMBER(string token, string[] referenceNumbers)
        {
            try
            {
                string Time = DateTime.Now.ToFileTime().ToString();


                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},{"timestamp",Time},{"Authorization",token}
                };


                // The array flattens to keys data.referenceNumber.[0, data.referenceNumber.[1 and
                // so on, one per reference number, in the order given.
                JObject JsonBody = new JObject()
                {
                    {"referenceNumber",JToken.FromObject(referenceNumbers) },
                };




                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","InquiryByReferenceId"},{"retry",false},{"data",JsonBody},{"encryptionKeyId",null }
                        ,{"symmetricKey",""},
                        {"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    { "header", Header },
                    { "packetType", 1 },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/inquiry/by-reference-id"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new InquiryListModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            return new InquiryListModel()
                            {
                                erorr = "",
                                success = true,
                                Result = GetInquiry(responseJson),
                            };
                        }
                        else
                        {
                            return new InquiryListModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new InquiryListModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Queries by a single inTime string, which is passed through untouched; no format is
        /// checked here, so the server decides what is valid.
        /// </summary>
        public async Task<InquiryListModel> INQUIRY_BY_TIME(string token, string inTime)
        {
            try
            {
                string Time = DateTime.Now.ToFileTime().ToString();


                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},{"timestamp",Time},{"Authorization",token}
                };


                JObject JsonBody = new JObject()
                {
                    {"inTime",inTime},
                };




                JObject Header = new JObject()
                {
                   {"uid",null },{"packetType","InquiryByTime"},{"retry",false},{"data",JsonBody},{"encryptionKeyId",null }
                        ,{"symmetricKey",""},
                        {"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    { "header", Header },
                    { "packetType", 1 },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/inquiry/by-time"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new InquiryListModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            return new InquiryListModel()
                            {
                                erorr = "",
                                success = true,
                                Result = GetInquiry(responseJson),
                            };
                        }
                        else
                        {
                            return new InquiryListModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new InquiryListModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Queries by startDate and endDate strings; nothing here checks their format or that the
        /// start comes before the end.
        /// </summary>
        public async Task<InquiryListModel> INQUIRY_BY_TIME_RANGE(string token, string startDate, string endDate)
        {
            try
            {
                string Time = DateTime.Now.ToFileTime().ToString();


                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},{"timestamp",Time},{"Authorization",token}
                };


                // After flattening and sorting, data.endDate comes before data.startDate, so the
                // end date's value is first in the signed string.
                JObject JsonBody = new JObject()
                {
                    {"startDate",startDate }, { "endDate", endDate }
                };




                JObject Header = new JObject()
                {
                    {"uid",null },{"packetType","InquiryByTimeRange"},{"retry",false},{"data",JsonBody},{"encryptionKeyId",null }
                        ,{"symmetricKey",""},
                        {"iv",""},{"fiscalId",""},{"dataSignature",""}
                };

                JObject Body = new JObject()
                {
                    { "header", Header },
                    { "packetType", 1 },
                };

                string HeaderResult = VerifyHeader(requestHeader, (JObject)Body["header"]);

                string HeaderResult_Signature = SignHeader(HeaderResult);

                Body["sign"] = HeaderResult_Signature;

                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/self/inquiry/by-time-range"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new InquiryListModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            return new InquiryListModel()
                            {
                                erorr = "",
                                success = true,
                                Result = GetInquiry(responseJson),
                            };
                        }
                        else
                        {
                            return new InquiryListModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new InquiryListModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Sends one invoice as an encrypted packet. The invoice is signed in its flattened form,
        /// then its camelCase JSON is XORed with a fresh 256-bit key and encrypted with AES-GCM
        /// under that key and a fresh IV. The key is wrapped with serverPublicKey, and the answer
        /// counts as accepted when its first item has no status.
        /// </summary>
        public async Task<EnqueueModel> Enqueue(string token, string serverPublicKey,string encryptionKeyId, string packetType, string uid, InvoiceModel invoice)
        {
            try
            {
              
                // An empty dictionary is passed, so only the invoice's own properties are
                // flattened; this signature becomes dataSignature and covers the plaintext invoice
                // fields, not the ciphertext.
                string HeaderResult = VerifyHeader(new Dictionary<string, string>(), Newtonsoft.Json.Linq.JObject.FromObject(invoice));

                string HeaderResult_Signature = SignHeader(HeaderResult);

             
                // The text that gets encrypted comes from System.Text.Json with camelCase names,
                // while the text that was signed comes from Newtonsoft's JObject.FromObject, so
                // the two serializers are not the same.
                byte[] data = Encoding.UTF8.GetBytes(MsSerializerPersianJsonString(invoice));

                // The same 32 bytes serve as the XOR key and as the AES-GCM key.
                byte[] secret = GenerateSecret();

                byte[] iv = GenerateIv();

                // The key is sent as uppercase hex, 64 characters for 32 bytes: the bytes 0x0A and
                // 0xFF become "0AFF". EncryptData wraps this text, not the raw bytes.
                string secretStrings = BitConverter.ToString(secret).Replace("-", "");

                // EncryptData returns an empty string on any failure, such as a malformed public
                // key, and in that case symmetricKey is sent empty.
                string encryptedSecret = EncryptData(secretStrings, serverPublicKey);

                // The XOR step comes first and AES-GCM second, so getting the invoice back means
                // decrypting and then XORing with the same key. A 100-byte invoice gives 116 bytes
                // of GCM output, the plaintext plus a 16-byte tag, before base64.
                string result = Encrypt(Xor(data, secret), secret, iv);

                string Time = DateTime.Now.ToFileTime().ToString();

                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},
                    {"timestamp",Time},
                    {"Authorization",token},

                };


                // data is base64 from Encrypt, while iv goes as uppercase hex like the key;
                // fiscalId is UserName.
                JObject encryptedDataObject = new JObject
                {
                  { "uid", uid },
                   { "packetType", packetType },
                  { "retry", false },
                  { "data", result },
                  { "encryptionKeyId", encryptionKeyId },
                  { "symmetricKey", encryptedSecret },
                   { "iv", BitConverter.ToString(iv).Replace("-", "") },
                   { "fiscalId", UserName },
                   { "dataSignature", HeaderResult_Signature }
                };

                JObject JsonBody = new JObject()
                {
                    {"encryptedData",encryptedDataObject },
                };

             

                // A second signature covers the encryptedData wrapper together with the trace id,
                // the timestamp and the bare token, and it is sent as signatures.
                string HeaderResultJSon = VerifyHeader(requestHeader, Newtonsoft.Json.Linq.JObject.FromObject(JsonBody));

                string HeaderResultJSon_Signature = SignHeader(HeaderResultJSon);


                // The packet goes inside a one-element result array, with errors set to null and
                // packetType set to 1.
                JObject Body = new JObject()
                {
                    {"result",Newtonsoft.Json.Linq.JToken.FromObject(new Newtonsoft.Json.Linq.JToken[]{ encryptedDataObject }) },
                    {"errors",null },
                    {"signatures",HeaderResultJSon_Signature },
                    {"packetType",1 }
                };


                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/enqueue"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " +token);
                        // This endpoint is sent the JSON with the application/jose+json media type
                        // instead of application/json.
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/jose+json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/jose+json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new EnqueueModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        if (responseJson["result"] != null)
                        {
                            // Only the first element of result is examined.
                            var item = responseJson["result"][0];

                            // A status that is absent or null is the success signal; any present
                            // status, zero included, turns the answer into an error taken from
                            // message.
                            if (item["status"]?.Value<int?>() == null)
                            {
                                
                                return new EnqueueModel()
                                {
                                    erorr = "",
                                    success = true,
                                    referenceNumber = item["referenceNumber"]?.Value<string>(),
                                    uid = item["uid"]?.Value<string>(),
                                };
                            }
                            else
                            {
                                return new EnqueueModel()
                                {
                                    erorr = item["message"].Value<string>(),
                                    success = false,
                                };
                            }

                           
                        }
                        else
                        {
                            return new EnqueueModel() { erorr = GetError(responseJson), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new EnqueueModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Sends several invoices in one enqueue request. Each invoice gets its own key, IV, data
        /// signature and wrapped key as in Enqueue, and its uid is taken from the invoice. The
        /// answer becomes one EnqueueModel per result item, or a single error entry when the whole
        /// request fails.
        /// </summary>
        public async Task<List<EnqueueModel>> ENQUEUE_Multiple_Invoice(string token, string serverPublicKey, string encryptionKeyId, string packetType, List<ComplexInvoiceModel> invoices)
        {
            try
            {
                string Time = DateTime.Now.ToFileTime().ToString();

                Dictionary<string, string> requestHeader = new Dictionary<string, string>()
                {
                    {"requestTraceId",Time},
                    {"timestamp",Time},
                    {"Authorization",token},
                };

                // newtonsoft holds the bare packets for the body's result array, and
                // newtonsoftJson holds the same packets wrapped as encryptedData objects for the
                // batch signature; both follow the invoice order through i.
                Newtonsoft.Json.Linq.JToken[] newtonsoft = new Newtonsoft.Json.Linq.JToken[invoices.Count];

                Newtonsoft.Json.Linq.JToken[] newtonsoftJson = new Newtonsoft.Json.Linq.JToken[invoices.Count];

                int i = 0;
                foreach (ComplexInvoiceModel invoice in invoices)
                {
                    string HeaderResult = VerifyHeader(new Dictionary<string, string>(), Newtonsoft.Json.Linq.JObject.FromObject(invoice));

                    string HeaderResult_Signature = SignHeader(HeaderResult);

                    byte[] data = Encoding.UTF8.GetBytes(MsSerializerPersianJsonString(invoice));

                    // Each invoice is encrypted under its own freshly generated key and IV.
                    byte[] secret = GenerateSecret();

                    byte[] iv = GenerateIv();

                    string secretStrings = BitConverter.ToString(secret).Replace("-", "");

                    string encryptedSecret = EncryptData(secretStrings, serverPublicKey);

                    string result = Encrypt(Xor(data, secret), secret, iv);

                    JObject encryptedDataObject = new JObject
                    {
                       {"uid",invoice.uid},
                       {"packetType",packetType},
                       {"retry",false},
                       {"data",result},
                       {"encryptionKeyId",encryptionKeyId },
                       {"symmetricKey",encryptedSecret },
                       {"iv", BitConverter.ToString(iv).Replace("-", "")},
                       {"fiscalId",UserName},
                       {"dataSignature",HeaderResult_Signature}
                    };


                    // The same encryptedDataObject instance is stored here and then wrapped below,
                    // so both arrays refer to one packet per invoice.
                    newtonsoft[i] = encryptedDataObject;

                    Newtonsoft.Json.Linq.JObject JsonObject = new Newtonsoft.Json.Linq.JObject();
                    JsonObject.Add("encryptedData", encryptedDataObject);
                    newtonsoftJson[i] = JsonObject;

                    i += 1;
                }

                string HeaderResultJSon = VerifyHeader(requestHeader, Newtonsoft.Json.Linq.JObject.FromObject(newtonsoftJson.ToList()));

                string HeaderResultJSon_Signature = SignHeader(HeaderResultJSon);


                JObject Body = new JObject()
                {
                    {"result",Newtonsoft.Json.Linq.JToken.FromObject(newtonsoft) },
                    {"errors",null },
                    {"signatures",HeaderResultJSon_Signature },
                    {"packetType",1 }
                };


                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), BaseUrl + "/enqueue"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", requestHeader["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", requestHeader["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
                        request.Content = new StringContent(Body.ToString(), Encoding.UTF8, "application/jose+json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/jose+json");

                        var response = await client.SendAsync(request);
                        string responseString = await response.Content.ReadAsStringAsync();

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            // The HTTP error is returned as a one-element list, so callers get a
                            // single entry with no uid rather than one per invoice.
                            return new List<EnqueueModel>() { new EnqueueModel() { erorr = "Error: " + (int)response.StatusCode + response.StatusCode.ToString() + Environment.NewLine + responseString, success = false } };
                        }

                        JObject responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(responseString);

                        List<EnqueueModel> result = new List<EnqueueModel>();

                        if (responseJson["result"] != null)
                        {
                            // Each answer item is mapped on its own, so one batch can mix accepted
                            // and rejected invoices. Items are not matched back to the input order
                            // and are only tagged with their uid.
                            foreach (var item in responseJson["result"])
                            {
                                string uid = "";
                                // uid is optional in an answer: if reading it throws, it stays
                                // empty and the rest of the batch still gets processed.
                                try
                                {
                                    uid = item["uid"].Value<string>();
                                }
                                catch {
                                }

                                int? responseStatus = item["status"]?.Value<int?>();
                                if (responseStatus == null)
                                {
                                    // An accepted item needs referenceNumber; if it is absent the
                                    // exception leaves the loop, and the catch replaces all
                                    // results with one error entry.
                                    string referenceNumber = item["referenceNumber"].Value<string>();

                                    result.Add(new EnqueueModel()
                                    {
                                        erorr = "",
                                        success = true,
                                        referenceNumber = referenceNumber,
                                        uid = uid,
                                    });
                                }
                                else
                                {
                                    result.Add(new EnqueueModel()
                                    {
                                        erorr = item["message"].Value<string>(),
                                        success = false,
                                        uid = uid,
                                    });
                                }
                            }
                            return result;
                        }
                        else
                        {
                            result.Add(new EnqueueModel()
                            {
                                erorr = GetError(responseJson),
                                success = false,
                            });
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown partway through the loop over invoices,
                // becomes one error entry with no uid.
                List<EnqueueModel> result = new List<EnqueueModel>();
                result.Add(new EnqueueModel()
                {
                    erorr = ex.Message,
                    success = false,
                });
                return result;
            }
        }

        /// <summary>
        /// AES-GCM through BouncyCastle with a 128-bit tag and no associated data. The 32-byte keys
        /// from GenerateSecret select AES-256, and the 16-byte IV is used as the GCM nonce. The
        /// base64 result holds the ciphertext followed by the tag.
        /// </summary>
        private string Encrypt(byte[] plaintext, byte[] key, byte[] nonce)
        {
            var cipher = new GcmBlockCipher(new Org.BouncyCastle.Crypto.Engines.AesEngine());
            var associatedText = new byte[0];
            cipher.Init(true, new AeadParameters(new KeyParameter(key), 128, nonce, associatedText));

            // GetOutputSize for encryption already counts the 16-byte tag, so DoFinal can write
            // the remaining bytes and the tag after whatever ProcessBytes produced.
            var ciphertext = new byte[cipher.GetOutputSize(plaintext.Length)];
            var offset = cipher.ProcessBytes(plaintext, 0, plaintext.Length, ciphertext, 0);
            cipher.DoFinal(ciphertext, offset);

            return Convert.ToBase64String(ciphertext);
        }

        /// <summary>
        /// XORs data with secret repeated as often as needed, and the result has data's length. For
        /// 70 data bytes and a 32-byte secret, multi is 3, and the third pass stops after index 69,
        /// so it uses only secret[0] to secret[5].
        /// </summary>
        private byte[] simpleXOR(byte[] secret, byte[] data)
        {
            byte[] result = new byte[data.Length];
            int multi = (int)Math.Ceiling((double)data.Length / (double)secret.Length);

            for (int j = 0; j < multi; j++)
            {
                for (int i = 0; i < secret.Length; i++)
                {
                    // This stops the last pass once data runs out when its length is not a
                    // multiple of the secret length.
                    if (j * secret.Length + i >= data.Length)
                        break;

                    result[j * secret.Length + i] = (byte)(secret[i] ^ data[j * secret.Length + i]);
                }
            }

            return result;
        }

        /// <summary>
        /// The shorter array is always the repeating key and the longer one sets the result length,
        /// so the order of the arguments gives the same bytes; on equal lengths b2 is the key,
        /// which gives the same result because XOR is symmetric.
        /// </summary>
        public byte[] Xor(byte[] b1, byte[] b2)
        {
            if (b1.Length < b2.Length)
            {
                return simpleXOR(b1, b2);
            }

            return simpleXOR(b2, b1);
        }

        /// <summary>
        /// Wraps a string with an RSA public key. publicKey is base64 DER that BouncyCastle parses,
        /// its modulus and exponent are moved into RSACng, and the UTF-8 bytes are encrypted with
        /// OAEP SHA-256. Any exception, from bad base64, a non-RSA key or input too long for the
        /// key, gives an empty string.
        /// </summary>
        public string EncryptData(String stringToBeEncrypted, string publicKey)
        {
            try {
                // The cast throws for a key that is not RSA, and that ends in the catch below.
                Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters publicKeyParameters = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
                RSAParameters rsaParameters = new RSAParameters
                {
                    Modulus = publicKeyParameters.Modulus.ToByteArrayUnsigned(),
                    Exponent = publicKeyParameters.Exponent.ToByteArrayUnsigned()
                };

                // Only the public modulus and exponent are imported, which is all that encryption
                // needs.
                RSACng objectCSP = new RSACng();


                objectCSP.ImportParameters(rsaParameters);

                byte[] dataToEncrypt = System.Text.Encoding.UTF8.GetBytes(stringToBeEncrypted);
                byte[] encryptedData;

                // With OAEP SHA-256, a 2048-bit key takes at most 256 - 2*32 - 2 = 190 bytes, so
                // the 64-character hex key from Enqueue fits.
                encryptedData = objectCSP.Encrypt(dataToEncrypt, RSAEncryptionPadding.OaepSHA256);

                return Convert.ToBase64String(encryptedData);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Signs the UTF-8 bytes of the flattened header string with RSA, SHA-256 and PKCS#1 v1.5
        /// padding, and returns base64. Nothing here is caught, so a bad PEM or key ends in the
        /// calling method's catch and becomes its error text.
        /// </summary>
        private string SignHeader(string headerHashItem)
        {
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();

            RsaPrivateCrtKeyParameters privateKey;

            using (var reader = new StringReader(PrivateKey))
            {
                // ReadObject has to return RSA CRT private key parameters; a PEM that reads back
                // as any other object type fails this cast.
                privateKey = (RsaPrivateCrtKeyParameters)new PemReader(reader).ReadObject();
            }

            // DotNetUtilities turns the BouncyCastle CRT parameters into the RSAParameters form
            // that the .NET provider imports.
            RSAParameters rsaParameters = DotNetUtilities.ToRSAParameters(privateKey);

            rsaProvider.ImportParameters(rsaParameters);

            byte[] dataToSign = Encoding.UTF8.GetBytes(headerHashItem);

            byte[] signature;

            signature = rsaProvider.SignData(dataToSign, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

            string signatureString = Convert.ToBase64String(signature);

            return signatureString;
        }

        /// <summary>
        /// Turns an answer that has no result into error text. When errors is present, it reads
        /// errors.code, maps that name through GenerateErrors and returns the Description, or an
        /// empty string for a code not in the table. Otherwise it tries result[0].message, and that
        /// lookup throws and gives an empty string when result is also absent.
        /// </summary>
        private string GetError(JObject responseJson)
        {
            if (responseJson["errors"] != null)
            {
                // errors has to be an object with a code field here; any other shape throws out of
                // GetError to the caller's catch.
                string error = responseJson["errors"]["code"].Value<string>();

                // Matching uses the Error name, not the numeric Code: the code "TOKEN_NOT_FOUND"
                // returns the Description of the 5008 entry.
                ErrorModel item = GenerateErrors().Where(w => w.Error == error).FirstOrDefault();

                if (item == null)
                {
                    return "";
                }
                else
                {
                    return item.Description;
                }
            }
            else
            {
                try
                {
                    return responseJson["result"][0]["message"].Value<string>();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Builds the lookup table again on each call: sixteen entries, with Code running from 5000
        /// to 5015, each pairing an upper-case Error name with a Description text.
        /// </summary>
        private static List<ErrorModel> GenerateErrors()
        {
            List<ErrorModel> result = new List<ErrorModel>
            {
                new ErrorModel()
                {
                    Code= 5000,
                    Error= "UNEXPECTED_ERROR",
                    Description="خطای مقدار مورد انتظار"
                },
                new ErrorModel()
                {
                    Code= 5001,
                    Error= "PACKET_TYPE_NOT_ALLOWED",
                    Description="خطا در زمان ارسال بسته - نوع بسته ناموجود"
                },
                new ErrorModel()
                {
                    Code= 5002,
                    Error= "USER_NOT_EXIST",
                    Description="خطا در زمان ارسال بسته - کاربر نامعتبر"
                },
                new ErrorModel()
                {
                    Code= 5003,
                    Error= "INVALID_SIGNATURE",
                    Description="خطا در زمان ارسال بسته - امضای نامعتبر"
                },
                new ErrorModel()
                {
                    Code= 5004,
                    Error= "INVALID_TIMESTAMP",
                    Description="خطا در زمان ارسال بسته - مهر زمانی نامعتبر"
                },
                new ErrorModel()
                {
                    Code= 5005,
                    Error= "FISCALID_NOT_MATCH",
                    Description="خطا در زمان ارسال بسته - حافظه مالیاتی ارسالی با حافظه مالیاتی اصلی در امضای دیجیتال همخوانی ندارد"
                },
                new ErrorModel()
                {
                    Code= 5006,
                    Error= "BASE_FISCALID_EMPTY",
                    Description="به علت نداشتن نقش در سامانه مقدار شماره ثبت نباید خالی باشد"
                },
                new ErrorModel()
                {
                    Code= 5007,
                    Error= "KEY_ID_NOT_SET",
                    Description="شناسه کلید اعلام نشده است"
                },
                new ErrorModel()
                {
                    Code= 5008,
                    Error= "TOKEN_NOT_FOUND",
                    Description="خطا در زمان ارسال بسته - توکن نامعتبر"
                },
                new ErrorModel()
                {
                    Code= 5009,
                    Error= "MEMORY_NOT_ACTIVE",
                    Description="حافظه فعال نمی باشد"
                },
                new ErrorModel()
                {
                    Code= 5010,
                    Error= "MEMORY_IN_BLACK_LIST",
                    Description="حافظه در لیست سیاه قرار دارد"
                },
                new ErrorModel()
                {
                    Code= 5011,
                    Error= "VPN_PERMISSION_DENIED",
                    Description="دسترسی به سمت سرور از طریق ای پی مورد نظر مجاز نمی باشد"
                },
                new ErrorModel()
                {
                    Code= 5012,
                    Error= "CERTIFICATE_NOT_VALID",
                    Description="گواهی نمایانگر حافظه نامعتبر می باشد"
                },
                new ErrorModel()
                {
                    Code= 5013,
                    Error= "FISCAL_NOT_IN_NODE",
                    Description="فیسکال ثبت معرفی و محاسبه کاربر جاری در این نود موجود نمی باشد"
                },
                new ErrorModel()
                {
                    Code= 5014,
                    Error= "USER_IS_BLOCKED",
                    Description="کاربر مسدود است"
                },
                new ErrorModel()
                {
                    Code= 5015,
                    Error= "FISCALID_IN_BLACKLIST",
                    Description="حافظه مالیاتی فعال نمی باشد - شماره ثبت کاربر در لیست سیاه قرار دارد"
                },
            };

            return result;
        }

        /// <summary>
        /// Aes is used only to make a key: setting KeySize to 256 before GenerateKey yields 32
        /// random bytes. That length is what selects AES-256 in Encrypt and gives 64 hex characters
        /// in the wrapped key.
        /// </summary>
        private byte[] GenerateSecret()
        {
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.GenerateKey();
            return aes.Key;
        }

        /// <summary>
        /// Fills 16 random bytes with GetNonZeroBytes, so every IV byte lies in 1..255. The IV is
        /// sent as 32 hex characters and also serves as the GCM nonce.
        /// </summary>
        private byte[] GenerateIv()
        {
            byte[] iv = new byte[16];
            new RNGCryptoServiceProvider().GetNonZeroBytes(iv);
            return iv;
        }

        /// <summary>
        /// Produces the string that SignHeader signs. It merges requestHeaders into header
        /// (changing the caller's object), flattens it into dotted key paths, sorts the keys and
        /// joins the values with '#'. For {retry:false, uid:null, data:{userName:"u"}} the keys
        /// sort as data.userName, retry, uid, and the string is u#false#null.
        /// </summary>
        private string VerifyHeader(Dictionary<string, string> requestHeaders, JObject header)
        {
            // A null dictionary skips the merge; the callers in this class pass either real
            // request headers or an empty dictionary.
            if (requestHeaders != null)
            {
                SetHeaderToJson(requestHeaders, header);
            }

            JObject headerDic = new JObject();
            JsonToString(null, header, headerDic);

            List<string> keys = headerDic.Properties().Select(p => p.Name).ToList();
            // List.Sort uses the default string comparer, and the server has to produce the same
            // order for the signature to match.
            keys.Sort();
            StringBuilder HeaderItems = new StringBuilder();

            foreach (string key in keys)
            {
                JToken value = headerDic[key];

                string item;
                // JSON null and an empty string are both written as the literal null, so "" and
                // null sign the same way.
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    item = value.ToString();
                    // A backslash is put before each double quote in a value, so a"b is written as
                    // a\"b.
                    item = string.IsNullOrEmpty(item) ? "" : item.Replace("\"", "\\\"");
                }
                else
                {
                    item = "null";
                }

                HeaderItems.Append(item).Append('#');
            }


            // This drops the trailing '#'. A header that flattens to no keys leaves the builder
            // empty, and Remove then throws for index -1.
            return HeaderItems.Remove(HeaderItems.Length - 1, 1).ToString();
        }

        /// <summary>
        /// Copies each request header into header as a string property. JObject.Add throws when the
        /// key already exists, so the header must not already hold requestTraceId, timestamp or
        /// Authorization.
        /// </summary>
        private void SetHeaderToJson(Dictionary<string, string> requestHeaders, JObject header)
        {
            foreach (KeyValuePair<string, string> item in requestHeaders)
            {
                header.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Builds an id from memoryId, the day number of createDate and serial. The visible part is
        /// memoryId, then the day in hex padded to 5 digits, then the serial in hex padded to 10
        /// digits, then V and a suffix from VerhoeffProvider.CheckSum. The suffix is computed over
        /// an all-decimal form of the same three values, and the whole string is uppercased at the
        /// end.
        /// </summary>
        public static string GenerateTaxId(string memoryId, long serial, DateTime createDate)
        {
            // Whole days since the Unix epoch. DateTimeOffset applies the local offset to local or
            // unspecified DateTime values, and the division truncates: 1,700,000,000 seconds gives
            // day 19675.
            int date = (int)(new DateTimeOffset(createDate).ToUnixTimeSeconds() / 86400);

            var date16 = Convert.ToString(date, 16);
            var serial16 = Convert.ToString(serial, 16);

            string fiscal_Decimal_Memory_Id = MemoryIdToDecimal(memoryId);
            // The decimal form used for the checksum pads the day to 6 digits and the serial to
            // 12, so day 19675 becomes 019675 and serial 255 becomes 000000000255.
            string date_Decimal = date.ToString().PadLeft(6, '0');
            string serial_Decimal = serial.ToString().PadLeft(12, '0');

            // Day 19675 is 4cdb in hex, padded to 04cdb, and serial 255 becomes 00000000ff. With
            // memoryId A1B2C3 the result is A1B2C304CDB00000000FFV followed by the suffix. PadLeft
            // never truncates, so a serial longer than 10 hex digits makes the id longer.
            string id = memoryId + date16.PadLeft(5, '0') + serial16.PadLeft(10, '0');
            string suffix = VerhoeffProvider.CheckSum($"{fiscal_Decimal_Memory_Id}{date_Decimal}{serial_Decimal}");

            return $"{id}V{suffix}".ToUpperInvariant();
        }

        /// <summary>
        /// Keeps digit characters and replaces every other character with its UTF-16 code in
        /// decimal, so A1B2C3 becomes 651662673. Case matters: a lower-case a becomes 97, not 65.
        /// char.IsDigit also accepts non-ASCII decimal digits, and those are copied unchanged.
        /// </summary>
        private static string MemoryIdToDecimal(string input)
        {
            StringBuilder output = new StringBuilder();

            foreach (char x in input)
            {
                if (char.IsDigit(x))
                {
                    output.Append(x);
                }
                else
                {
                    output.Append((int)x);
                }
            }

            return output.ToString();
        }

        private static string MsSerializerPersianJsonString<T>(T value)
        {
            return System.Text.Encoding.UTF8.GetString(
                System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(value,
                    new System.Text.Json.JsonSerializerOptions()
                    {
                        Converters =
                        {
                            new System.Text.Json.Serialization.JsonStringEnumConverter()
                        },
                        PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase
                    }));
        }


        /// <summary>
        /// Builds one InquiryModel per element of result.data, so result has to be an object
        /// holding a data array rather than the result[0].body shape the other calls read. Each
        /// element's own data field is either an array, whose first entry gives at most one error,
        /// or an object with confirmationReferenceId, taxResult, errors and warnings. Each optional
        /// read has its own try, so an absent piece keeps its default.
        /// </summary>
        private List<InquiryModel> GetInquiry(JToken responseJson)
        {
            List<InquiryModel> result = new List<InquiryModel>();
            foreach (JObject item in responseJson["result"]["data"])
            {
                // Despite its name, warningsJson holds the whole per-item data field, which can
                // carry errors as well as warnings.
                JToken warningsJson = null;
                if (item["data"] != null)
                {
                    warningsJson = item["data"];
                }

                List<INQUIRYDataModel> erorrs = new List<INQUIRYDataModel>();
                List<INQUIRYDataModel> warnings = new List<INQUIRYDataModel>();
                string confirmationReferenceId = "";
                string taxResult = "";

                if (warningsJson != null)
                {
                    // The exact runtime type is compared, so only a JArray takes this branch. Any
                    // other non-null token, a bare value included, goes to the object branch,
                    // where each read fails inside its own catch.
                    if (warningsJson.GetType() == typeof(JArray))
                    {
                       
                        try
                        {
                            string errorMseeage = "";
                            string errorCode = "";

                            try
                            {
                                // message and Message are both tried, and the capitalized one wins
                                // when both exist; only the first array entry is looked at, and an
                                // empty array throws into the catch.
                                if (warningsJson[0]["message"] != null)
                                {
                                    errorMseeage = warningsJson[0]["message"].Value<string>();
                                }
                            }
                            catch
                            {
                            }

                            try {
                                if (warningsJson[0]["Message"] != null)
                                {
                                    errorMseeage = warningsJson[0]["Message"].Value<string>();
                                }
                            }
                            catch
                            {
                            }


                            try
                            {
                                if (warningsJson[0]["code"] != null)
                                {
                                    errorCode = warningsJson[0]["code"].Value<string>();
                                }
                            }
                            catch
                            {
                            }

                            // An entry without message text adds no error, even when it has a
                            // code.
                            if (!string.IsNullOrEmpty(errorMseeage))
                            {
                                erorrs.Add(new INQUIRYDataModel()
                                {
                                    msg = errorMseeage,
                                    code = errorCode,
                                });
                            }
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            // An absent key makes Value throw, and the empty catch then leaves the
                            // empty-string default in place.
                            confirmationReferenceId = warningsJson["confirmationReferenceId"].Value<string>();
                        }
                        catch
                        {
                        }

                        try
                        {
                            taxResult = warningsJson["taxResult"].Value<string>();
                        }
                        catch
                        {
                        }


                        try
                        {
                            if (warningsJson["errors"] != null)
                            {
                                // Every entry in errors is added, even one with neither message
                                // nor code; its msg and code then keep whatever INQUIRYDataModel
                                // sets them to.
                                foreach (JToken errorItem in warningsJson["errors"])
                                {
                                    INQUIRYDataModel errorResult = new INQUIRYDataModel();

                                    try
                                    {
                                        if (errorItem["message"] != null)
                                        {
                                            errorResult.msg = errorItem["message"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        if (errorItem["Message"] != null)
                                        {
                                            errorResult.msg = errorItem["Message"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        if (errorItem["code"] != null)
                                        {
                                            errorResult.code = errorItem["code"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    erorrs.Add(errorResult);
                                }
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            if (warningsJson["warnings"] != null)
                            {
                                // Warnings are parsed the same way as errors, with the capitalized
                                // Message overriding message.
                                foreach (JToken warningItem in warningsJson["warnings"])
                                {
                                    INQUIRYDataModel warningResult = new INQUIRYDataModel();

                                    try
                                    {
                                        if (warningItem["message"] != null)
                                        {
                                            warningResult.msg = warningItem["message"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        if (warningItem["Message"] != null)
                                        {
                                            warningResult.msg = warningItem["Message"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        if (warningItem["code"] != null)
                                        {
                                            warningResult.code = warningItem["code"].Value<string>();
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    warnings.Add(warningResult);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // These five fields are read without guards: if one is absent, the exception
                // leaves GetInquiry, and the calling method reports it instead of returning any
                // list.
                result.Add(new InquiryModel()
                {
                    confirmationReferenceId = confirmationReferenceId,
                    taxResult = taxResult,
                    erorrs = erorrs,
                    warnings = warnings,
                    status= item["status"].Value<string>(),
                    fiscalId=item["fiscalId"].Value<string>(),
                    packetType= item["packetType"].Value<string>(),
                    referenceNumber= item["referenceNumber"].Value<string>(),
                    uid=item["uid"].Value<string>(),
                });
            }
           

            return result;
        }

        /// <summary>
        /// Recursively flattens a token into dic. Array elements get the suffix "[" plus the index,
        /// object properties get their name, AddValue joins the parts with dots, and each leaf is
        /// stored under its full path. For {a:{b:[true]}} the only key is a.b.[0, with the value
        /// "true".
        /// </summary>
        private static void JsonToString(String key, Object x, JObject dic)
        {
            if (x is JArray items)
            {
                foreach ((JToken item, int i) in items.Select((token, index) => (token, index)))
                {
                    JsonToString(AddValue(key, "[" + i), item, dic);
                }
            }

            else if (x is JObject items2)
            {
                foreach (KeyValuePair<string, JToken> item in items2)
                {
                    JsonToString(AddValue(key, item.Key), item.Value, dic);
                }
            }
            else if(x is JValue items3)
            {
                // ToString of a boolean JValue gives True or False, so it is lower-cased to true
                // or false; other values go in through JToken.FromObject.
                dic.Add(key, items3.Type==JTokenType.Boolean ? JToken.FromObject(items3.ToString().ToLowerInvariant()): JToken.FromObject(items3));
            }
            else
            {
                // This is reached for anything that is not an array, an object or a value, such as
                // a null argument, and that path is stored with a null value.
                dic.Add(key, null);
            }
        }

        /// <summary>
        /// Joins a parent path and a child name with a dot. An empty or whitespace parent means top
        /// level, so the child name is used alone.
        /// </summary>
        static String AddValue(String element, String value)
        {
            if (string.IsNullOrWhiteSpace(element))
            {
                return value;
            }

            return element + "." + value;
        }
    }
}
