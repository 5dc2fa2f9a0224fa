/*
 * Every call goes through Post, which posts to MyStatic_Class._WebService_URL followed by the
 * method name and reads the reply back as the type the caller expects. Get_Valid_Customer and
 * Set_User_Password block until the reply arrives. The service-request methods are async and await
 * it. Each call creates and disposes its own HttpClient, so calls share no connection state.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BO;

namespace duster
{
    // Client of the web service (PCL.svc): each call posts its BO as JSON to the web method of the same name.
    // A failed call answers a BO that says so (or no list); it does not throw.
    public class LT_WebService_Access
    {
        private const string service_failure = "Service is not available. Please try again later.";

        public LT_User_Access_BO Get_Valid_Customer(LT_User_Access_BO bo)
        {
            try
            {
                // Result blocks the calling thread until the post completes. Because Post awaits
                // with ConfigureAwait(false), its continuations do not need the caller's
                // synchronization context. A failure arrives here wrapped in an
                // AggregateException, which the catch below also takes.
                return Post<LT_User_Access_BO>("Get_Valid_Customer", bo).Result;
            }
            catch (Exception)
            {
                return new LT_User_Access_BO { _isvalid_user = "0", _message = service_failure };
            }
        }

        public Result_BO Set_User_Password(LT_User_Access_BO bo)
        {
            try
            {
                return Post<Result_BO>("Set_User_Password", bo).Result;
            }
            catch (Exception)
            {
                return new Result_BO { _Result = false, _Message = service_failure };
            }
        }

        public async Task<List<LT_Service_BO>> Get_Purchased_Product_Info(LT_Service_BO bo)
        {
            try
            {
                return await Post<List<LT_Service_BO>>(PCL_Function_Name.Get_Product_Information, bo);
            }
            catch (Exception)
            {
                // A failure gives null rather than an empty list. An empty list therefore means
                // the service answered with no rows, while null means the call failed, and callers
                // must check for null.
                return null;
            }
        }

        public async Task<List<LT_Service_BO>> Get_Service_Info(LT_Service_BO bo)
        {
            try
            {
                return await Post<List<LT_Service_BO>>("Get_Service_Info", bo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<Result_BO> Set_SR_Service_Info(LT_Service_BO bo)
        {
            try
            {
                return await Post<Result_BO>("Set_SR_Service_Info", bo);
            }
            catch (Exception)
            {
                return new Result_BO { _Result = false, _Message = service_failure };
            }
        }

        private async Task<T> Post<T>(string method, object bo)
        {
            using (HttpClient client = new HttpClient())
            {
                StringContent content = new StringContent(JsonConvert.SerializeObject(bo), Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(MyStatic_Class._WebService_URL + method, content).ConfigureAwait(false);
                // A status outside 2xx throws HttpRequestException, which each public wrapper
                // turns into its failure answer.
                response.EnsureSuccessStatusCode();
                // A reply body of JSON null deserializes to null for T, so a wrapper can return
                // null without any exception.
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}
