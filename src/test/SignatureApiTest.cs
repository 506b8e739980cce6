/*
 * Console smoke tests for signature records: search, save and delete through SignatureApi. Each
 * test calls once with the key "YOUR_API_KEY", prints Jsonstr, Code and Msg, and treats Code 0 as
 * success. It then prints the failure header and calls again with a short key. Save and delete
 * also pass "YOUR_API_KEY" as their second argument, and their failure calls keep that argument
 * and replace only the first.
 */
using sdk.model;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;

namespace com.obdatra.test
{
    public class SignatureApiTest
    {
        public static void TestSearch()
        {
            System.Console.WriteLine("===================测试查询========================");
            // The first search sends an empty second argument. The failure call at the end sends
            // "测试" there instead.
            SignatureReturn response = SignatureApi.SignatureSearch("YOUR_API_KEY", "");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            if (response.Code == 0)
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                // The list may be absent even on success, so it is null-checked before the loop.
                // Rows are numbered from 0, unlike the 1-based numbering in the API key test.
                if (response.dataObject.userSignatures != null)
                {
                    for (int i = 0; i < response.dataObject.userSignatures.Count; i++)
                    {
                        System.Console.WriteLine("详细数据：" + i);
                        System.Console.WriteLine("apiKey:" + response.dataObject.userSignatures[i].ApiKey);
                        // Times are printed through string concatenation as they are, so a null
                        // value prints as empty.
                        System.Console.WriteLine("signApplyTime:" + response.dataObject.userSignatures[i].SignApplyTime);
                        System.Console.WriteLine("signAuditTime:" + response.dataObject.userSignatures[i].SignAuditTime);
                        System.Console.WriteLine("signName:" + response.dataObject.userSignatures[i].SignName);
                        System.Console.WriteLine("signStatus:" + response.dataObject.userSignatures[i].SignStatus);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            System.Console.WriteLine("==========》访问失败：");
            response = SignatureApi.SignatureSearch("1111", "测试");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestSave()
        {
            System.Console.WriteLine("===================测试添加/修改签名报备========================");
            // The third argument "测试" is the same in both save calls.
            ReturnModel response = SignatureApi.SignatureSave("YOUR_API_KEY", "YOUR_API_KEY", "测试");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            if (response.Code.Equals(0))
            {
                System.Console.WriteLine("访问成功==========》发送成功");
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            System.Console.WriteLine("==========》访问失败：");
            response = SignatureApi.SignatureSave("111", "YOUR_API_KEY", "测试");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestDel()
        {
            System.Console.WriteLine("===================测试删除签名报备========================");
            // Delete takes two arguments, and both are "YOUR_API_KEY" here.
            ReturnModel response = SignatureApi.SignatureDel("YOUR_API_KEY", "YOUR_API_KEY");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            if (response.Code.Equals(0))
            {
                System.Console.WriteLine("访问成功==========》发送成功");
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            System.Console.WriteLine("==========》访问失败：");
            // Only the first argument differs from the earlier delete.
            response = SignatureApi.SignatureDel("111", "YOUR_API_KEY");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
    }
}
