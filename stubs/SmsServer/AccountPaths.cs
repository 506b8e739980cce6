// The stand-in's account paths: sign in, keys, balance and profile, password.
using System;
using System.Linq;

namespace SmsServer
{
    public static class AccountPaths
    {
        public static void Map(Paths p)
        {
            Member m = p.M;
            object Accounts() => m.Keys.Select(k => new { apiKey = k.ApiKey });
            p.Open("/v1/user/get.json", c =>
            {
                if (c["loginName"] != m.LoginName || !SamePassword(Member.Md5(c["password"]), m.Password))
                    throw Refused.Denied("wrong login name or password");
                return new { loginName = m.LoginName, accounts = Accounts() };
            });
            p.Post("/v1/admin/getUserAccounts.json", c => new { userAccounts = Accounts() });
            p.Post("/v1/admin/getUserBalance.json", c => new { balance = m.Balance });
            p.Post("/v1/admin/getUserInfo.json", c => new
            {
                balance = m.Balance,
                businessLicence = m.BusinessLicence,
                businessLicenceImg = m.BusinessLicenceImg,
                company = m.Company,
                idcard = m.Idcard,
                industry = m.Industry,
                ipEnable = m.IpEnable,
                loginName = m.LoginName,
                realName = m.RealName,
                userType = m.UserType,
            });
            p.Post("/v1/admin/user/updateinfo.json", c =>
            {
                if (!int.TryParse(c["userType"], out int userType))
                    throw Refused.Invalid("userType must be a whole number");
                m.UserType = userType;
                m.Company = c["company"];
                m.Industry = c["industry"];
                m.BusinessLicence = c["businessLicence"];
                m.BusinessLicenceImg = c["businessLicenceImg"];
                m.RealName = c["realName"];
                m.Idcard = c["idcart"];
                return null;
            });
            // Both passwords come as MD5 values.
            p.Post("/v1/admin/user/changepwd.json", c =>
            {
                if (!SamePassword(c["oldpwd"], m.Password))
                    throw Refused.Denied("the old password does not match");
                m.Password = c["newpwd"];
                return null;
            });
        }

        static bool SamePassword(string md5, string stored) => string.Equals(md5, stored, StringComparison.OrdinalIgnoreCase);
    }
}
