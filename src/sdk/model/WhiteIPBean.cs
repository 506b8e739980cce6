/*
 * Data holder for one entry of WhiteIpDataCovert.userIplists, filled by Json.NET in WhiteIPReturn.
 */
namespace com.obdatra.sdk.model
{
   public class WhiteIPBean
   {
      /// <summary>
      /// createTime and id are non-nullable, so a missing key gives 0 and a JSON null throws during
      /// conversion. ip and remark are strings kept as sent.
      /// </summary>
      private  double createTime;

      private  int id;

      private string ip;

      private string remark;

      public virtual double CreateTime
      {
         get
         {
            return createTime;
         }
         set
         {
            this.createTime = value;
         }
      }


      public virtual int Id
      {
         get
         {
            return id;
         }
         set
         {
            this.id = value;
         }
      }


      public virtual string Ip
      {
         get
         {
            return ip;
         }
         set
         {
            this.ip = value;
         }
      }


      public virtual string Remark
      {
         get
         {
            return remark;
         }
         set
         {
            this.remark = value;
         }
      }

   }
}
