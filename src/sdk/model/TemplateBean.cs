/*
 * Data holder for one template in TemplanteCovert.userSmstemplates, filled by Json.NET during
 * TemplateReturn's conversion.
 */
namespace com.obdatra.sdk.model
{
	public class TemplateBean
	{
		private string apiKey;

		private string appUrl;

		/// <summary>
		/// applyTime and auditTime are nullable doubles kept as sent; a missing or null value
		/// becomes null.
		/// </summary>
		private double? applyTime;

		private double? auditTime;

		/// <summary>
		/// id is a string here, whereas WhiteIPBean and SmsBatchRecordBean use numeric ids.
		/// </summary>
		private string id;

		private string reason;

		/// <summary>
		/// state and templateType are nullable ints kept as raw codes. reason and appUrl are free
		/// text with no checks.
		/// </summary>
		private int? state;

		private string templateContent;

		private int? templateType;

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


		public virtual string AppUrl
		{
			get
			{
				return appUrl;
			}
			set
			{
				this.appUrl = value;
			}
		}


		public virtual double? ApplyTime
		{
			get
			{
				return applyTime;
			}
			set
			{
				this.applyTime = value;
			}
		}


		public virtual double? AuditTime
		{
			get
			{
				return auditTime;
			}
			set
			{
				this.auditTime = value;
			}
		}


		public virtual string Id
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


		public virtual string Reason
		{
			get
			{
				return reason;
			}
			set
			{
				this.reason = value;
			}
		}


		public virtual int? State
		{
			get
			{
				return state;
			}
			set
			{
				this.state = value;
			}
		}


		public virtual string TemplateContent
		{
			get
			{
				return templateContent;
			}
			set
			{
				this.templateContent = value;
			}
		}


		public virtual int? TemplateType
		{
			get
			{
				return templateType;
			}
			set
			{
				this.templateType = value;
			}
		}

	}
}
