// Stand-in for the web service PCL.svc that the app calls: a small HTTP service on 127.0.0.1 answering its
// web methods (POST /PCL.svc/METHOD, the BO as JSON) from its own data file, data.json: customers with
// passwords, the products sold to them and their service requests. Changes stay in memory while it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace PCL.Service
{
    public class PCL_Service
    {
        public List<LT_User_Access_BO> customers;
        public List<LT_Service_BO> products;
        public List<LT_Service_BO> requests;

        public static WebApplication Start(int port)
        {
            var service = JsonConvert.DeserializeObject<PCL_Service>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            var app = builder.Build();
            app.MapPost("/PCL.svc/{method}", async (string method, HttpRequest request) =>
            {
                string body = await new StreamReader(request.Body).ReadToEndAsync();
                object answer;
                lock (service) answer = service.Answer(method, body);
                return answer == null ? Results.NotFound() : Results.Text(JsonConvert.SerializeObject(answer), "application/json");
            });
            app.Start();
            return app;
        }

        object Answer(string method, string body)
        {
            switch (method)
            {
                case "Get_Valid_Customer": return Get_Valid_Customer(JsonConvert.DeserializeObject<LT_User_Access_BO>(body));
                case "Set_User_Password": return Set_User_Password(JsonConvert.DeserializeObject<LT_User_Access_BO>(body));
                case "Get_Product_Information": return Get_Product_Information(JsonConvert.DeserializeObject<LT_Service_BO>(body));
                case "Get_Service_Info": return Get_Service_Info(JsonConvert.DeserializeObject<LT_Service_BO>(body));
                case "Set_SR_Service_Info": return Set_SR_Service_Info(JsonConvert.DeserializeObject<LT_Service_BO>(body));
                default: return null;
            }
        }

        LT_User_Access_BO Get_Valid_Customer(LT_User_Access_BO bo)
        {
            var customer = customers.FirstOrDefault(c => c._uid == bo._uid && c._pwd == bo._pwd);
            if (customer == null) return new LT_User_Access_BO { _isvalid_user = "0", _message = "Invalid user name or password." };
            return new LT_User_Access_BO { _isvalid_user = "1", _uid = customer._uid, _name = customer._name, _login_date = DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt", CultureInfo.InvariantCulture) };
        }

        Result_BO Set_User_Password(LT_User_Access_BO bo)
        {
            var customer = customers.FirstOrDefault(c => c._uid == bo._uid);
            if (customer == null) return new Result_BO { _Message = "Unknown user." };
            customer._pwd = bo._pwd;
            return new Result_BO { _Result = true, _Message = "Password changed." };
        }

        List<LT_Service_BO> Get_Product_Information(LT_Service_BO bo) =>
            products.Where(p => p.uid == bo.uid).Select(Copy).ToList();

        List<LT_Service_BO> Get_Service_Info(LT_Service_BO bo)
        {
            IEnumerable<LT_Service_BO> found;
            switch (bo.op)
            {
                case "9": found = requests.Where(r => r.r_cid == bo.r_cid && r.p_si == bo.p_si); break;
                case "15": found = requests.Where(r => r.r_cid == bo.r_cid && r.s_status_code != "3"); break;
                case "16": found = requests.Where(r => r.r_cid == bo.r_cid); break;
                case "7":
                    found = requests.Where(r => r.r_cid == bo.uid
                        && Day(r.r_time) >= Day(bo.fr) && Day(r.r_time) <= Day(bo.to)
                        && (bo.s_status == "0" || string.Equals(r.s_status, bo.s_status, StringComparison.OrdinalIgnoreCase))
                        && (bo.s_by == "0" || r.s_by == bo.s_by));
                    break;
                default: found = Enumerable.Empty<LT_Service_BO>(); break;
            }
            return found.Select(Answer).ToList();
        }

        Result_BO Set_SR_Service_Info(LT_Service_BO bo)
        {
            if (bo.op == "1")
            {
                var product = products.FirstOrDefault(p => p.uid == bo.uid && p.sale_rn == bo.sale_rn && p.p_si == bo.p_si);
                if (product == null) return new Result_BO { _Message = "Product not found." };
                string rno = (requests.Select(r => int.Parse(r.rno)).DefaultIfEmpty(5000).Max() + 1).ToString();
                requests.Add(new LT_Service_BO
                {
                    rno = rno, r_cid = bo.uid, p_si = bo.p_si, r_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                    s_status = "Request", s_status_code = "1", r_desc = bo.rem, r_by = bo.r_by, r_desig = bo.r_desig, r_mob = bo.r_mob, r_em = bo.r_em
                });
                return new Result_BO { _Result = true, _Ref_No = rno };
            }
            var request = requests.FirstOrDefault(r => r.rno == bo.rno && r.r_cid == bo.uid);
            if (request == null || (bo.op != "2" && bo.op != "3")) return new Result_BO { _Message = "Service request not found." };
            if (request.s_status_code != "1") return new Result_BO { _Message = "The request is already " + request.s_status + "; it can't be changed." };
            if (bo.op == "3") requests.Remove(request);
            else
            {
                request.r_desc = bo.rem;
                request.r_by = bo.r_by;
                request.r_desig = bo.r_desig;
                request.r_mob = bo.r_mob;
                request.r_em = bo.r_em;
            }
            return new Result_BO { _Result = true, _Ref_No = request.rno };
        }

        // A request as the screens read it: with its product's sale and warranty, and `rem` the processing remark.
        LT_Service_BO Answer(LT_Service_BO request)
        {
            var answer = Copy(request);
            var product = products.First(p => p.p_si == request.p_si);
            answer.sale_rn = product.sale_rn;
            answer.sale_dt = product.sale_dt;
            answer.p_nm = product.p_nm;
            answer.p_in_dt = product.p_in_dt;
            answer.p_wr_prd = product.p_wr_prd;
            answer.p_wr_dt = product.p_wr_dt;
            answer.rem = request.s_pro_desc;
            return answer;
        }

        static LT_Service_BO Copy(LT_Service_BO bo) => JsonConvert.DeserializeObject<LT_Service_BO>(JsonConvert.SerializeObject(bo));

        static DateTime Day(string date) => DateTime.Parse(date, CultureInfo.InvariantCulture).Date;
    }
}
