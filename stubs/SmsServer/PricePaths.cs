// The stand-in's price quote, balance reminder and recharge paths. Recharging is a billing
// stand-in: nothing ever marks a recharge paid or raises the balance.
using System;
using System.Globalization;
using System.Linq;

namespace SmsServer
{
    public static class PricePaths
    {
        public static void Map(Paths p)
        {
            Member m = p.M;
            p.Open("/v1/sys/getQuotedPrice.json", c =>
            {
                Price price = Price.Of(c["country"]);
                return new { vtprice = price.Vtprice, mtprice = price.Mtprice };
            });
            p.Post("/v1/admin/getBalanceRemindInfo.json", c => new
            {
                loginName = m.LoginName,
                remindBalance = m.RemindBalance,
                startTime = m.StartTime,
                endTime = m.EndTime,
            });
            // remindBalance is a whole multiple of 100, 0 meaning off; an empty time is stored as "0".
            p.Post("/v1/admin/setBalanceRemind.json", c =>
            {
                if (!long.TryParse(c["remindBalance"], out long remind) || remind % 100 != 0)
                    throw Refused.Invalid("remindBalance must be a whole multiple of 100");
                m.RemindBalance = remind;
                m.StartTime = c["startTime"] == "" ? "0" : c["startTime"];
                m.EndTime = c["endTime"] == "" ? "0" : c["endTime"];
                return null;
            });
            p.Post("/v1/admin/recharge/alipay.json", c =>
            {
                if (!decimal.TryParse(c["money"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal money) || money <= 0)
                    throw Refused.Invalid("money must be a positive number");
                Recharge recharge = m.Recharges.New();
                recharge.TotalPrice = money;
                recharge.RechargeNo = FormattableString.Invariant($"{DateTime.Now:yyyyMMddHHmmss}{recharge.Id:D6}");
                string amount = money.ToString(CultureInfo.InvariantCulture);
                return new
                {
                    textHtml = $"<form name=\"payform\" method=\"post\"><input type=\"hidden\" name=\"rechargeNo\" value=\"{recharge.RechargeNo}\"/>"
                        + $"<input type=\"hidden\" name=\"totalPrice\" value=\"{amount}\"/><input type=\"submit\" value=\"{amount}\"/></form>",
                };
            });
            p.Post("/v1/admin/recharge.json", c => Call.Page(Enumerable.Reverse(m.Recharges), c["pageNo"], "recharges"));
        }
    }
}
