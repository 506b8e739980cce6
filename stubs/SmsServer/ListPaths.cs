// The stand-in's allowed IP and blocked number paths.
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SmsServer
{
    public static class ListPaths
    {
        public static void Map(Paths p)
        {
            Member m = p.M;
            p.Post("/v1/admin/iplist.json", c => new { userIplists = m.Ips.Where(i => i.Ip.Contains(c["ip"])) });
            // An IP already listed gets the new remark.
            p.Post("/v1/admin/iplist/save.json", c =>
            {
                string ip = c["ip"];
                if (!IPAddress.TryParse(ip, out IPAddress address) || (address.AddressFamily == AddressFamily.InterNetwork && ip.Split('.').Length != 4))
                    throw Refused.Invalid("'" + ip + "' is not an IP address");
                AllowedIp entry = m.Ips.FirstOrDefault(i => i.Ip == ip) ?? m.Ips.New();
                entry.Ip = ip;
                entry.Remark = c["remark"];
                return entry;
            });
            p.Post("/v1/admin/iplist/del.json", c =>
            {
                m.Ips.Remove(m.Ips.Find(c["delid"]));
                return null;
            });
            p.Post("/v1/admin/iplist/switch.json", c =>
            {
                if (c["on"] != "0" && c["on"] != "1")
                    throw Refused.Invalid("on must be 0 or 1");
                m.IpEnable = int.Parse(c["on"]);
                return null;
            });

            p.Post("/v1/admin/blacklist.json", c =>
            {
                string keyword = c["keyword"];
                return Call.Page(m.Blacklist.Where(b => b.Phone.Contains(keyword) || b.UserName.Contains(keyword)), "", "userIplists");
            });
            p.Post("/v1/admin/blacklist/save.json", c =>
            {
                if (c["phone"] == "")
                    throw Refused.Invalid("phone is empty");
                Blocked entry = m.Blacklist.Save(c["blacklistId"]);
                entry.Phone = c["phone"];
                entry.UserName = c["userName"];
                return entry;
            });
            p.Post("/v1/admin/blacklist/del.json", c =>
            {
                m.Blacklist.Remove(m.Blacklist.Find(c["blacklistId"]));
                return null;
            });
        }
    }
}
