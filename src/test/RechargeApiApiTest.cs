/*
 * Console checks for the recharge calls. Each makes a call with a placeholder key, then a second
 * with the key 111, and prints the raw reply, Code and Msg of both. The search test prints the
 * three counts and each recharge row only when Code is 0 and the list is present. The Alipay test
 * prints TextHtml without that check.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System;

namespace com.obdatra.test
{
    public class RechargeApiApiTest
    {

        public static void TestRechargeAlipay()
        {
            Console.WriteLine("==========》访问成功：");
            RechargeAlipayReturn returnModel = RechargeApi.RechargeAlipay("YOUR_API_KEY", "100");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            // This is printed without checking Code. On failure dataObject is the wrapper's empty
            // default, so only the label appears.
            Console.WriteLine("textHtml：" + returnModel.dataObject.TextHtml);
            Console.WriteLine("==========》访问失败：");
            returnModel = RechargeApi.RechargeAlipay("111", "100");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestRechargeSearch()
        {
            Console.WriteLine("==========》访问成功：");
            RechargeReturn returnModel = RechargeApi.RechargeSearch("YOUR_API_KEY", "0");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            // The counts and rows are read only on Code 0, the sole case in which the wrapper
            // converts data.
            if (returnModel.Code == (0))
            {
                Console.WriteLine("访问成功==========》发送成功");
                Console.WriteLine("size：" + returnModel.dataObject.Size);
                Console.WriteLine("totalPages：" + returnModel.dataObject.TotalPages);
                Console.WriteLine("totalElements：" + returnModel.dataObject.TotalElements);
                // Recharges is null when the reply had no such list or was not converted, so it is
                // tested before the loop reads Count.
                if (returnModel.dataObject.Recharges != null)
                {
                    // Rows are labelled from 1 by printing i + 1. The nullable fields of
                    // RechargeBean print as empty when absent.
                    for (int i = 0; i < returnModel.dataObject.Recharges.Count; i++)
                    {
                        Console.WriteLine("详细数据：" + (i + 1));
                        Console.WriteLine("createTime:" + returnModel.dataObject.Recharges[i].CreateTime);
                        Console.WriteLine("id:" + returnModel.dataObject.Recharges[i].Id);
                        Console.WriteLine("rechargeNo:" + returnModel.dataObject.Recharges[i].RechargeNo);
                        Console.WriteLine("status:" + returnModel.dataObject.Recharges[i].Status);
                        Console.WriteLine("totalPrice:" + returnModel.dataObject.Recharges[i].TotalPrice);
                        Console.WriteLine("tradeNo:" + returnModel.dataObject.Recharges[i].TradeNo);
                    }
                }

            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            // This repeats the search with the key 111. Only the generic fields are printed, since
            // no payload is expected.
            returnModel = RechargeApi.RechargeSearch("111", "0");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }
    }
}
