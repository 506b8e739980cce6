/*
 * Carries the five strings for one quick single send. SendSmsApi.QuickSendSingleSms copies them
 * into the apiKey, countryEn, mobile, isDomestic and smscontent form fields.
 */
namespace com.obdatra.sdk.model
{
   public class SendSingleSmsParm
   {
      private string apiKey;

      private string countryEn;

      private string mobile;

      /// <summary>
      /// isDomestic is a string, not a bool, so the caller's exact text is what the server
      /// receives.
      /// </summary>
      private string isDomestic;

      private string smscontent;

      /// <summary>
      /// Stores the arguments as given. None is checked, and a null one is later posted as an empty
      /// value.
      /// </summary>
      public SendSingleSmsParm(string apiKey,string countryEn,string mobile,string isDomestic,string smscontent)
      {
         this.apiKey = apiKey;
         this.countryEn = countryEn;
         this.mobile = mobile;
         this.isDomestic = isDomestic;
         this.smscontent = smscontent;
      }



      public virtual string ApiKey
      {
         get
         {
            return apiKey;
         }
         set
         {
            this.apiKey = value;
         }
      }


      public virtual string CountryEn
      {
         get
         {
            return countryEn;
         }
         set
         {
            this.countryEn = value;
         }
      }


      public virtual string Mobile
      {
         get
         {
            return mobile;
         }
         set
         {
            this.mobile = value;
         }
      }


      public virtual string IsDomestic
      {
         get
         {
            return isDomestic;
         }
         set
         {
            this.isDomestic = value;
         }
      }


      public virtual string Smscontent
      {
         get
         {
            return smscontent;
         }
         set
         {
            this.smscontent = value;
         }
      }

   }

}
