/*
 * Console checks for the IP white-list calls: search, save, delete and switch. Unlike the other
 * test classes its methods are instance methods, so a caller must create a WhiteIPAPITest first.
 * Each method calls once with the placeholder key and once with 1111 or 111, prints the raw reply,
 * Code and Msg, and for the first call also a result line chosen by Code. Only the search test
 * reads a typed payload.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System;

namespace com.obdatra.test
{
    public class WhiteIPAPITest
    {
        public void TestWhiteIPSearch()
        {
            Console.WriteLine("===================测试查询========================");
            WhiteIPReturn returnModel = WhiteIPAPI.WhiteIPSearch("YOUR_API_KEY", "127.0.0.1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            if (returnModel.Code.Equals(0))
            {
                Console.WriteLine("访问成功==========》发送成功");
                // userIplists is checked for null before its Count is read; without the check, a
                // reply with no list would throw.
                if (returnModel.dataObject.userIplists != null)
                {
                    // The entry count is printed first, then each entry is numbered from 1 as i +
                    // 1.
                    Console.WriteLine("详细数据：" + returnModel.dataObject.userIplists.Count);
                    for (int i = 0; i < returnModel.dataObject.userIplists.Count; i++)
                    {
                        Console.WriteLine("详细数据：" + (i + 1));
                        Console.WriteLine("createTime:" + returnModel.dataObject.userIplists[i].CreateTime);
                        Console.WriteLine("id:" + returnModel.dataObject.userIplists[i].Id);
                        Console.WriteLine("ip:" + returnModel.dataObject.userIplists[i].Ip);
                        Console.WriteLine("remark:" + returnModel.dataObject.userIplists[i].Remark);
                    }
                }
            }
            else
            {
                Console.WriteLine("访问成功==========》发送失败：");
            }
            Console.WriteLine("==========》访问失败：");
            // This repeats the search with the key 1111. The payload is left unread, since a
            // non-zero Code is expected.
            returnModel = WhiteIPAPI.WhiteIPSearch("1111", "127.0.0.1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public void TestWhiteIPSave()
        {
            Console.WriteLine("===================测试添加/修改IP白名单========================");
            // The second and third strings are passed through unchanged, and only Code picks the
            // result line.
            ReturnModel returnModel = WhiteIPAPI.WhiteIPSave("YOUR_API_KEY", "203.0.113.24", "测试服务器");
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
            // This repeats the save with the key 1111 and the same other arguments.
            returnModel = WhiteIPAPI.WhiteIPSave("1111", "203.0.113.24", "测试服务器");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public void TestWhiteIPDel()
        {
            Console.WriteLine("===================测试删除IP白名单========================");
            // WhiteIPDel returns only the generic reply, so Code decides which result line
            // follows.
            ReturnModel returnModel = WhiteIPAPI.WhiteIPDel("YOUR_API_KEY", "1");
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
            // The failure call here uses 111 rather than 1111 as the key.
            returnModel = WhiteIPAPI.WhiteIPDel("111", "1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public void TestWhiteIPSwitch()
        {
            Console.WriteLine("===================测试设置IP白名单保护========================");
            // WhiteIPSwitch receives 1 as a string, like the ids and flags in the other tests, and
            // returns only the generic reply.
            ReturnModel returnModel = WhiteIPAPI.WhiteIPSwitch("YOUR_API_KEY", "1");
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
            // This uses the same switch value with the key 1111, and only the generic fields are
            // printed.
            returnModel = WhiteIPAPI.WhiteIPSwitch("1111", "1");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }
    }
}
