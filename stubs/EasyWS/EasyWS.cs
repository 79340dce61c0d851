// Stand-in for the maker's SOAP web services (EasyWS.ir.valdalor.product* and EasyWS.ir.valdalors*),
// which cannot be had. Only the members the program calls are here, answering in process:
// game scores are kept while the program runs, a profile is unknown ("||"), version/log/system
// reports are accepted, GetPanels lists the local SMS panel (stubs/SmsPanel), and the licence
// server (DeskWebService) always refuses (code 6 with a message). The second address of each
// service is the same stand-in.
using System;
using System.Collections.Generic;
using System.Linq;

namespace EasyWS.ir.valdalor.product
{
    public class WebService
    {
        static readonly List<string[]> scores = new List<string[]>();

        public string GetGameScore(string game, int id)
        {
            lock (scores)
                return string.Join(ValdaLor.Code.Utils.SepRow, scores.Where(s => s[0] == game).OrderByDescending(s => long.Parse(s[2]))
                    .Select(s => string.Join(ValdaLor.Code.Utils.SepCol, s[1], s[2], s[3], s[4], "0")));
        }

        public bool AddGameScore(string game, string userName, string password, int id, long score)
        {
            lock (scores)
                scores.Add(new[] { game, userName, score.ToString(), DateTime.Now.ToString("s"), EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Now) });
            return true;
        }

        public string GetProfile(string key, string agentId) => "||";
    }
}

namespace EasyWS.ir.valdalors
{
    public class WebService : EasyWS.ir.valdalor.product.WebService { }
}

namespace EasyWS.ir.valdalor.product_desk
{
    public class DeskWebService
    {
        const string Refused = "6##سرور مجوز این نسخه را نمی پذیرد.";
        public string DeskRegisterPassOS(string key, string code, string name, string email, string mobile, string agent, string token) => Refused;
        public string DeskActive(string key, string code, string serial, string version, string agent) => Refused;
        public string DeskCustomerCheck(string key, string code, string serial, string password, string version, string agent) => Refused;
        public string DeskCustomerPermanent(string key, string code, string serial, string version) => Refused;
    }
}

namespace EasyWS.ir.valdalors_desk
{
    public class DeskWebService : EasyWS.ir.valdalor.product_desk.DeskWebService { }
}

namespace EasyWS.ir.valdalor.product_sms
{
    public class SMSWebService
    {
        public string GetPanels(string key) => SmsPanel.SmsPanelServer.PanelData();
    }
}

namespace EasyWS.ir.valdalors_sms
{
    public class SMSWebService : EasyWS.ir.valdalor.product_sms.SMSWebService { }
}

namespace EasyWS.ir.valdalor.product_version
{
    public class VersionWebService
    {
        public bool AddVersion(string computerName, string computerKey, int productType, string version) => true;
    }
}

namespace EasyWS.ir.valdalors_version
{
    public class VersionWebService : EasyWS.ir.valdalor.product_version.VersionWebService { }
}

namespace EasyWS.ir.valdalor.product_log
{
    public class LogWebService
    {
        public bool AddLogVersion(string computerName, string computerKey, int productType, string version, string log, DateTime date, string user, string stack, string message) => true;
    }
}

namespace EasyWS.ir.valdalors_log
{
    public class LogWebService : EasyWS.ir.valdalor.product_log.LogWebService { }
}

namespace EasyWS.ir.valdalor.product_system
{
    public class SystemWebService
    {
        public bool AddSystem(string key, string hash, string apiCode, string error) => true;
    }
}

namespace EasyWS.ir.valdalors_system
{
    public class SystemWebService : EasyWS.ir.valdalor.product_system.SystemWebService { }
}
