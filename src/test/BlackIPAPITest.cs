/*
 * Console smoke tests for the IP blacklist endpoints: search, save and delete through BlackIPAPI.
 * Each test makes one call with the key "YOUR_API_KEY", prints Jsonstr, Code and Msg, and treats a
 * Code of 0 as success. A second call, under the failure header, repeats the request with only the
 * key changed, so the two responses can be compared. Only the search test reads dataObject, and
 * only when Code is 0.
 */
using sdk.model;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;

namespace com.obdatra.test
{
    public class BlackIPAPITest
    {
        public static void TestBlackIPSearch()
        {
            System.Console.WriteLine("===================测试查询========================");

            // The same second argument is sent in both search calls, so only the key differs
            // between them.
            BlackIPReturn response = BlackIPAPI.BlackIPSearch("YOUR_API_KEY", "张三");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            // Paging totals print first. The row list is then null-checked, so a success with no
            // rows prints only the totals.
            if (response.Code.Equals(0))
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                System.Console.WriteLine("totalElements;：" + response.dataObject.TotalElements);
                System.Console.WriteLine("totalPages;：" + response.dataObject.TotalPages);
                System.Console.WriteLine("size;：" + response.dataObject.Size);
                if (response.dataObject.UserIplists != null)
                {
                    // Rows are numbered from 1, so with two rows the labels print 1 and 2.
                    for (int i = 0; i < response.dataObject.UserIplists.Count; i++)
                    {
                        System.Console.WriteLine("详细数据：" + (i + 1));
                        System.Console.WriteLine("createTime:" + response.dataObject.UserIplists[i].CreateTime);
                        System.Console.WriteLine("id:" + response.dataObject.UserIplists[i].Id);
                        System.Console.WriteLine("phone:" + response.dataObject.UserIplists[i].Phone);
                        System.Console.WriteLine("userName:" + response.dataObject.UserIplists[i].UserName);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            System.Console.WriteLine("==========》访问失败：");
            response = BlackIPAPI.BlackIPSearch("1111", "张三");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestBlackIPSave()
        {
            System.Console.WriteLine("===================测试添加/修改IP黑名单========================");

            // After the key come a phone number, a name and the string "1". The failure call at
            // the end reuses all three unchanged.
            ReturnModel response = BlackIPAPI.BlackIPSave("YOUR_API_KEY", "13800000001", "张三", "1");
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

            // This header prints whether or not the save succeeded.
            System.Console.WriteLine("==========》访问失败：");
            response = BlackIPAPI.BlackIPSave("1111", "13800000001", "张三", "1");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestBlackIPDel()
        {
            System.Console.WriteLine("===================测试删除IP黑名单========================");
            // Delete passes the key and "1", the same trailing value the save test sends.
            ReturnModel response = BlackIPAPI.BlackIPDel("YOUR_API_KEY", "1");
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
            // Only the key differs from the first delete.
            response = BlackIPAPI.BlackIPDel("111", "1");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
    }
}
