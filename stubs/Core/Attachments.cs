// Stand-in for the framework's attachments (Welririx.Core.Attachments): a stored file reference (table ATTCHMT)
// and the base classes of the records that link an attachment to a component.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase
	{
		string FileName { get; set; }
	}

	public interface IAttachmentLink : IComponent
	{
	}

	public interface IAttachmentLinkCollection : IComponentCollection
	{
	}

	[Serializable]
	public class Attachment : Component, IAttachment
	{
		[Serializable]
		public class AttachmentData : ComponentData<AttachmentData>
		{
			public int ATTCHMTKEY;
			public string FILENAME;

			public AttachmentData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ATTCHMTKEY": return 0;
					case "FILENAME": return 1;
				}
				return -1;
			}

			protected override void Copy(AttachmentData from, AttachmentData to)
			{
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.FILENAME = from.FILENAME;
			}
		}

		private static SchemaTable m_SchemaTable;
		private readonly AttachmentData _data = new AttachmentData();

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public override void SetDefaultValues()
		{
			_data.ATTCHMTKEY = NullDefault.IntDefault;
			_data.FILENAME = NullDefault.StringDefault;
		}

		public int AttachmentKey
		{
			get { return _data.ATTCHMTKEY; }
			set { SetDataValue("ATTCHMTKEY", value); IsLoaded = false; }
		}

		public string FileName
		{
			get { if (CanAutoLoad("FILENAME")) LoadByKey(); return _data.FILENAME; }
			set { SetDataValue("FILENAME", value ?? NullDefault.StringDefault); }
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ATTCHMT", Owner = "Core", CommonID = "Attachment", ProductFamily = "Core.Attachments", HasNullRec = true, Moniker = "Welririx.Core.Attachments.Attachment" };
				t.Columns.Add("ATTCHMTKEY", new SchemaColumn { Name = "ATTCHMTKEY", CommonID = "AttachmentKey", DataType = "I", Key = "PRIMARY", ParentObject = t });
				t.Columns.Add("FILENAME", new SchemaColumn { Name = "FILENAME", CommonID = "FileName", DataType = "V", ParentObject = t });
				t.PrimaryKeyColl.Add("ATTCHMTKEY");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}

	/// <summary>A record that links an attachment to a component.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent, IAttachmentLink
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public abstract class AttachmentLinkCollection : ComponentCollection, IAttachmentLinkCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
