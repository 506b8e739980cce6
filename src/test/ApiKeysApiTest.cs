/*
 * Console smoke tests for the API key endpoints: search, add, saving a DR URL, and delete. Each
 * method makes one ApiKeysApi call with the key "YOUR_API_KEY", prints the raw JSON, Code and Msg,
 * and branches on Code being 0 to print a success or failure line. It then prints the failure
 * header and repeats the call with a short key such as "111", so the two responses can be
 * compared. The methods keep no state of their own.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using sdk.model;

namespace com.obdatra.test
{
    public class ApiKeysApiTest
    {
        /// <summary>
        /// Only a Code of 0 counts as success here. Any other value takes the else branch, and
        /// nothing from dataObject is read.
        /// </summary>
        public static void TestApiKeysSearch()
        {
            System.Console.WriteLine("===================测试查询========================");
            ApiKeyReturn response = ApiKeysApi.ApiKeysSearch("YOUR_API_KEY", "");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
            if (response.Code == 0)
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                // The list is indexed directly, with no null check. This loop relies on dataObject
                // and userApiKeys being set whenever Code is 0.
                for (int i = 0; i < response.dataObject.userApiKeys.Count; i++)
                {
                    // Entries are numbered from 1, so the element at i = 0 prints as 1.
                    System.Console.WriteLine("详细数据：" + (i + 1));
                    System.Console.WriteLine("apiKey:" + response.dataObject.userApiKeys[i].ApiKey);
                    System.Console.WriteLine("drUrl:" + response.dataObject.userApiKeys[i].DrUrl);
                    System.Console.WriteLine("id:" + response.dataObject.userApiKeys[i].Id);
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            // This header prints unconditionally, so the failure section runs whether or not the
            // first call succeeded.
            System.Console.WriteLine("==========》访问失败：");
            // The second search uses key "1111" and a non-empty filter. Its result is printed but
            // not branched on.
            response = ApiKeysApi.ApiKeysSearch("1111", "测试");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        /// <summary>
        /// Adds a key using only the key argument and reports whether Code is 0. No data payload is
        /// read.
        /// </summary>
        public static void TestApiKeysAdd()
        {
            System.Console.WriteLine("===================测试添加ApiKeys========================");
            ReturnModel response = ApiKeysApi.ApiKeysAdd("YOUR_API_KEY");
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
            // Repeats the add with key "111". Jsonstr, Code and Msg are printed whatever the
            // outcome.
            response = ApiKeysApi.ApiKeysAdd("111");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestApiKeysSaveDr()
        {
            System.Console.WriteLine("===================测试修改ApiKeys========================");
            // The three arguments are the key, the string "1" and a callback URL, all passed as
            // strings.
            ReturnModel response = ApiKeysApi.ApiKeysSaveDr("YOUR_API_KEY", "1", "http://callback.example/dr");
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
            // Only the key changes between the two calls. The same "1" and URL are sent, so any
            // difference in the reply comes from the key.
            response = ApiKeysApi.ApiKeysSaveDr("111", "1", "http://callback.example/dr");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestApiKeysDel()
        {
            System.Console.WriteLine("===================测试删除ApiKeys========================");
            // Delete passes the key and the same string "1" that the save test sends.
            ReturnModel response = ApiKeysApi.ApiKeysDel("YOUR_API_KEY", "1");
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
            // Only the key differs from the first delete call.
            response = ApiKeysApi.ApiKeysDel("111", "1");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
    }
}
