/*
 * Console checks for the template calls: search, save and delete. Each method first calls with
 * placeholder keys and then with the key 111 in the first position, printing the raw reply, Code
 * and Msg both times. For the first call it also prints a success or failure line chosen by Code.
 * Only the search test reads a typed payload, looping over userSmstemplates when Code is 0 and the
 * list is not null.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System;

namespace com.obdatra.test
{
    public class TemplateApiTest
    {
        public static void TestSearch() {
            Console.WriteLine("===================测试查询========================");
            // The second argument repeats the placeholder key and the third is empty. The failure
            // call below also passes different text in the third position, alongside the key 111.
            TemplateReturn returnModel = TemplateApi.TemplateSearch("YOUR_API_KEY", "YOUR_API_KEY", "", "0");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            // Code is an int, so Equals(0) gives the same result as the == 0 comparison used in
            // the other test classes.
            if (returnModel.Code.Equals(0))
            {
                Console.WriteLine("访问成功==========》发送成功");
                // The list is checked for null before Count is read, since nothing in this method
                // guarantees the payload holds one.
                if (returnModel.dataObject.userSmstemplates != null)
                {
                    for (int i = 0; i < returnModel.dataObject.userSmstemplates.Count; i++)
                    {
                        // Unlike the recharge and white-list tests, entries here are labelled from
                        // 0, because i is printed as is.
                        Console.WriteLine("详细数据：" + i);
                        Console.WriteLine("apiKey:" + returnModel.dataObject.userSmstemplates[i].ApiKey);
                        Console.WriteLine("appUrl:" + returnModel.dataObject.userSmstemplates[i].AppUrl);
                        Console.WriteLine("applyTime:" + returnModel.dataObject.userSmstemplates[i].ApplyTime);
                        Console.WriteLine("auditTime:" + returnModel.dataObject.userSmstemplates[i].AuditTime);
                        Console.WriteLine("id:" + returnModel.dataObject.userSmstemplates[i].Id);
                        Console.WriteLine("reason:" + returnModel.dataObject.userSmstemplates[i].Reason);
                        Console.WriteLine("state:" + returnModel.dataObject.userSmstemplates[i].State);
                        Console.WriteLine("templateContent:" + returnModel.dataObject.userSmstemplates[i].TemplateContent);
                        Console.WriteLine("templateType:" + returnModel.dataObject.userSmstemplates[i].TemplateType);
                    }
                }
            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            returnModel = TemplateApi.TemplateSearch("111", "YOUR_API_KEY", "测试", "0");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestSave()
        {
            Console.WriteLine("===================测试添加/修改签名报备========================");
            // Six strings go to TemplateSave, and only Code decides which result line is printed.
            ReturnModel returnModel = TemplateApi.TemplateSave("YOUR_API_KEY", "1", "测试", "YOUR_APP_KEY", "1", "http://service.sample-host.example/shs/wap/user/register");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            if (returnModel.Code.Equals(0))
            {
                Console.WriteLine("访问成功==========》发送成功");
            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            // The arguments are identical except for the key 111, so any change in Code or Msg
            // comes from the key alone.
            returnModel = TemplateApi.TemplateSave("111", "1", "测试", "YOUR_APP_KEY", "1", "http://service.sample-host.example/shs/wap/user/register");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestDel()
        {
            Console.WriteLine("===================测试删除签名报备========================");
            // Only the generic reply comes back from TemplateDel, so Code alone decides the result
            // line.
            ReturnModel returnModel = TemplateApi.TemplateDel("YOUR_API_KEY", "1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            if (returnModel.Code.Equals(0))
            {
                Console.WriteLine("访问成功==========》发送成功");
            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            // This repeats the delete with the key 111 and prints the reply without a result line.
            returnModel = TemplateApi.TemplateDel("111", "1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }
    }
}
