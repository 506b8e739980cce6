/*
 * Console smoke tests for the SMS search endpoints in SmsSearchAPI: per-message send records,
 * batch records and a record export. Each test makes one call with the key "YOUR_API_KEY" and
 * prints Jsonstr, Code and Msg. On Code 0 it prints header fields or paging totals, then each row.
 * The row list is null-checked first, so a success with no list prints only the header values.
 * Rows are numbered from 0. After the branch, the failure header always prints and the call is
 * repeated with key "111".
 */
using sdk.model;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System.Collections.Generic;

namespace com.obdatra.test
{
    public class SmsSearchAPITest
    {
        public static void Testrecords()
        {
            System.Console.WriteLine("===================测试查询========================");
            // The SmsSendRecordParm takes six strings: the key twice, a start time and an end
            // time, a phone number, and "0". All but the first are reused for the failure call.
            SmsSendRecordParm param = new SmsSendRecordParm("YOUR_API_KEY", "YOUR_API_KEY", "2017-08-22 00:00:00", "2017-08-28 23:59:59", "13800000005", "0");
            // The dataObject returned holds the paging totals and the rows. It also has fields
            // named like the query values: SelectApiKey, CreateTimeStart, CreateTimeEnd and
            // DestAddr.
            SmsSendRecordReturn response = SmsSearchAPI.records(param);
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            if (response.Code == 0)
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                System.Console.WriteLine("selectApiKey：" + response.dataObject.SelectApiKey);
                System.Console.WriteLine("createTimeEnd：" + response.dataObject.CreateTimeEnd);
                System.Console.WriteLine("createTimeStart：" + response.dataObject.CreateTimeStart);
                System.Console.WriteLine("destAddr：" + response.dataObject.DestAddr);
                System.Console.WriteLine("size：" + response.dataObject.Size);
                System.Console.WriteLine("totalPages：" + response.dataObject.TotalPages);
                System.Console.WriteLine("totalElements：" + response.dataObject.TotalElements);
                // Smsrecords can be null even when Code is 0. Without this check, reading Count
                // would throw a NullReferenceException.
                if (response.dataObject.Smsrecords != null)
                {
                    for (int i = 0; i < response.dataObject.Smsrecords.Count; i++)
                    {
                        System.Console.WriteLine("详细数据：" + i);
                        // Each record prints separate MT and DR groups, each with a status, a
                        // status code and an error code. It also prints fee count, price and
                        // submit time, fifteen fields in all.
                        System.Console.WriteLine("apiKey:" + response.dataObject.Smsrecords[i].ApiKey);
                        System.Console.WriteLine("countryCode:" + response.dataObject.Smsrecords[i].CountryCode);
                        System.Console.WriteLine("destAddr:" + response.dataObject.Smsrecords[i].DestAddr);
                        System.Console.WriteLine("drErrorcode:" + response.dataObject.Smsrecords[i].DrErrorcode);
                        System.Console.WriteLine("drStatus:" + response.dataObject.Smsrecords[i].DrStatus);
                        System.Console.WriteLine("drStatuscode:" + response.dataObject.Smsrecords[i].DrStatuscode);
                        System.Console.WriteLine("feeCount:" + response.dataObject.Smsrecords[i].FeeCount);
                        System.Console.WriteLine("localMsgid:" + response.dataObject.Smsrecords[i].LocalMsgid);
                        System.Console.WriteLine("loginName:" + response.dataObject.Smsrecords[i].LoginName);
                        System.Console.WriteLine("msgContent:" + response.dataObject.Smsrecords[i].MsgContent);
                        System.Console.WriteLine("mtErrorcode:" + response.dataObject.Smsrecords[i].MtErrorcode);
                        System.Console.WriteLine("mtStatus:" + response.dataObject.Smsrecords[i].MtStatus);
                        System.Console.WriteLine("mtStatuscode:" + response.dataObject.Smsrecords[i].MtStatuscode);
                        System.Console.WriteLine("price:" + response.dataObject.Smsrecords[i].Price);
                        System.Console.WriteLine("submitTime:" + response.dataObject.Smsrecords[i].SubmitTime);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }

            System.Console.WriteLine("==========》访问失败：");
            // Rebuilt with "111" as the first argument and every other value unchanged, so any
            // difference in the reply comes from that argument.
            param = new SmsSendRecordParm("111", "YOUR_API_KEY", "2017-08-22 00:00:00", "2017-08-28 23:59:59", "13800000005", "0");
            response = SmsSearchAPI.records(param);
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestbatchRecords()
        {
            System.Console.WriteLine("===================测试查询========================");

            // batchRecords takes plain strings rather than a parameter object: the key, "test" and
            // a date.
            SmsBatchRecordReturn response = SmsSearchAPI.batchRecords("YOUR_API_KEY", "test", "2017-08-22");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            // Only paging totals come before the rows here. The query-named fields printed in
            // Testrecords do not appear.
            if (response.Code == 0)
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                System.Console.WriteLine("size：" + response.dataObject.Size);
                System.Console.WriteLine("totalPages：" + response.dataObject.TotalPages);
                System.Console.WriteLine("totalElements：" + response.dataObject.TotalElements);
                // BatchDtos is null-checked for the same reason as Smsrecords.
                if (response.dataObject.BatchDtos != null)
                {
                    for (int i = 0; i < response.dataObject.BatchDtos.Count; i++)
                    {
                        System.Console.WriteLine("详细数据：" + i);
                        // Each batch row prints four counts (TotalNum, SendSuccessNum,
                        // SendFailNum, UnSendNum), SubmitTime and SubmitTimeDt, and a Timing
                        // value.
                        System.Console.WriteLine("apiKey:" + response.dataObject.BatchDtos[i].ApiKey);
                        System.Console.WriteLine("batchName:" + response.dataObject.BatchDtos[i].BatchName);
                        System.Console.WriteLine("content:" + response.dataObject.BatchDtos[i].Content);
                        System.Console.WriteLine("id:" + response.dataObject.BatchDtos[i].Id);
                        System.Console.WriteLine("sendFailNum:" + response.dataObject.BatchDtos[i].SendFailNum);
                        System.Console.WriteLine("sendSuccessNum:" + response.dataObject.BatchDtos[i].SendSuccessNum);
                        System.Console.WriteLine("status:" + response.dataObject.BatchDtos[i].Status);
                        System.Console.WriteLine("submitTime:" + response.dataObject.BatchDtos[i].SubmitTime);
                        System.Console.WriteLine("submitTimeDt:" + response.dataObject.BatchDtos[i].SubmitTimeDt);
                        System.Console.WriteLine("timing:" + response.dataObject.BatchDtos[i].Timing);
                        System.Console.WriteLine("totalNum:" + response.dataObject.BatchDtos[i].TotalNum);
                        System.Console.WriteLine("unSendNum:" + response.dataObject.BatchDtos[i].UnSendNum);
                        System.Console.WriteLine("userBaseId:" + response.dataObject.BatchDtos[i].UserBaseId);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }
            System.Console.WriteLine("==========》访问失败：");
            // The failure call changes two arguments: the key becomes "111" and the second
            // argument becomes empty. The date stays the same.
            response = SmsSearchAPI.batchRecords("111", "", "2017-08-22");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
        public static void TestRecordEexport()
        {
            System.Console.WriteLine("===================测试查询========================");
            // RecordEexport takes only the key. Its dataObject exposes the rows as List, with nine
            // fields printed per row against fifteen in Testrecords.
            SmsExportReordReturn response = SmsSearchAPI.RecordEexport("YOUR_API_KEY");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);

            if (response.Code == 0)
            {
                System.Console.WriteLine("访问成功==========》发送成功");
                // List may be null on success, so it is checked before the loop.
                if (response.dataObject.List != null)
                {
                    for (int i = 0; i < response.dataObject.List.Count; i++)
                    {
                        System.Console.WriteLine("详细数据：" + i);
                        System.Console.WriteLine("apiKey:" + response.dataObject.List[i].ApiKey);
                        System.Console.WriteLine("countryCode:" + response.dataObject.List[i].CountryCode);
                        System.Console.WriteLine("destAddr:" + response.dataObject.List[i].DestAddr);
                        System.Console.WriteLine("drStatus:" + response.dataObject.List[i].DrStatus);
                        System.Console.WriteLine("feeCount:" + response.dataObject.List[i].FeeCount);
                        System.Console.WriteLine("msgContent:" + response.dataObject.List[i].MsgContent);
                        System.Console.WriteLine("mtStatus:" + response.dataObject.List[i].MtStatus);
                        System.Console.WriteLine("price:" + response.dataObject.List[i].Price);
                        System.Console.WriteLine("submitTime:" + response.dataObject.List[i].SubmitTime);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("访问成功==========》发送失败：");
            }

            System.Console.WriteLine("==========》访问失败：");
            // The same call with key "111". Only Jsonstr, Code and Msg are printed, never
            // dataObject.
            response = SmsSearchAPI.RecordEexport("111");
            System.Console.WriteLine("返回字符串：" + response.Jsonstr);
            System.Console.WriteLine("code：" + response.Code);
            System.Console.WriteLine("msg：" + response.Msg);
        }
    }
}
