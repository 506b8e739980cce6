/*
 * Console checks for the balance-remind calls. Each method makes one call with a placeholder key
 * that should succeed and one with the key 111 that should fail, printing the raw reply text, Code
 * and Msg for both. Only the read test prints the typed payload, and only when Code is 0, since a
 * failed reply leaves dataObject with empty values.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System;

namespace com.obdatra.test
{
    public class BalanceRemindApiTest
    {
        public static void TestGetBalanceRemindInfo()
        {
            Console.WriteLine("==========》访问成功：");
            BalanceRemindInfoReturn returnModel = BalanceRemindApi.GetBalanceRemindInfo("YOUR_API_KEY");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            // Gating on Code 0 matches the wrapper, which fills dataObject only in that case.
            if (returnModel.Code == (0))
            {
                Console.WriteLine("访问成功==========》发送成功");
                Console.WriteLine("loginName：" + returnModel.dataObject.LoginName);
                Console.WriteLine("startTime：" + returnModel.dataObject.StartTime);
                // RemindBalance is nullable, and a null value prints as nothing after the label.
                Console.WriteLine("remindBalance：" + returnModel.dataObject.RemindBalance);
                Console.WriteLine("endTime：" + returnModel.dataObject.EndTime);
            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            // The second call reuses the variable. Its dataObject is not printed because an
            // invalid key is expected to give a non-zero Code.
            returnModel = BalanceRemindApi.GetBalanceRemindInfo("111");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestSetBalanceRemind()
        {
            Console.WriteLine("==========》访问成功：");
            // Only the generic reply comes back here, so Code and Msg are all there is to print.
            ReturnModel returnModel = BalanceRemindApi.SetBalanceRemind("YOUR_API_KEY", "100", "12:00", "20:00");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("==========》访问失败：");
            returnModel = BalanceRemindApi.SetBalanceRemind("111", "100", "12:00", "20:00");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }
    }
}
