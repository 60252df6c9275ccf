namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.AssetManagement;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.CodeDom.Compiler;



	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RWAttributeBase : Welririx.Core.Business.Component, IRWAttributeBase
	{

		protected static SchemaTable m_SchemaTable;

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RWAttributeBaseData : ComponentData<RWAttributeBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTRKEY;
			public string ATTRTYPE;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public DateTime EFFDATE;
			public DateTime EXPDTTM;
			public string EXPFLAG;
			public double MARKERFROM;
			public double MARKERTO;
			public string MODBY;
			public DateTime MODDTTM;
			public double OFFSET;
			public double OFFSETTO;
			public int RWATTRKEY;
			public string SCHMICON;
			public string VALCHAR;
			public DateTime VALDATE;
			public double VALFLOAT;
			public double VALFLOATM;

			public RWAttributeBaseData()
				: base( 26 )
			{
			}



			public override int GetColumnIndex( string name )
			{
				int resultIndex = -1;
				switch ( name.ToUpper() ) {
					case "ADDBY": {
							resultIndex = 0;
							break;
						}

					case "ADDDTTM": {
							resultIndex = 1;
							break;
						}

					case "ATTRKEY": {
							resultIndex = 2;
							break;
						}

					case "ATTRTYPE": {
							resultIndex = 3;
							break;
						}

					case "COMMENTS": {
							resultIndex = 4;
							break;
						}

					case "COMMENTS_SEARCH": {
							resultIndex = 5;
							break;
						}

					case "COMPKEY": {
							resultIndex = 6;
							break;
						}

					case "DISTFROMFT": {
							resultIndex = 7;
							break;
						}

					case "DISTFROMM": {
							resultIndex = 8;
							break;
						}

					case "DISTTOFT": {
							resultIndex = 9;
							break;
						}

					case "DISTTOM": {
							resultIndex = 10;
							break;
						}

					case "EFFDATE": {
							resultIndex = 11;
							break;
						}

					case "EXPDTTM": {
							resultIndex = 12;
							break;
						}

					case "EXPFLAG": {
							resultIndex = 13;
							break;
						}

					case "MARKERFROM": {
							resultIndex = 14;
							break;
						}

					case "MARKERTO": {
							resultIndex = 15;
							break;
						}

					case "MODBY": {
							resultIndex = 16;
							break;
						}

					case "MODDTTM": {
							resultIndex = 17;
							break;
						}

					case "OFFSET": {
							resultIndex = 18;
							break;
						}

					case "OFFSETTO": {
							resultIndex = 19;
							break;
						}

					case "RWATTRKEY": {
							resultIndex = 20;
							break;
						}

					case "SCHMICON": {
							resultIndex = 21;
							break;
						}

					case "VALCHAR": {
							resultIndex = 22;
							break;
						}

					case "VALDATE": {
							resultIndex = 23;
							break;
						}

					case "VALFLOAT": {
							resultIndex = 24;
							break;
						}

					case "VALFLOATM": {
							resultIndex = 25;
							break;
						}
				}
				return resultIndex;
			}

			protected override void Copy( RWAttributeBaseData from, RWAttributeBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTRKEY = from.ATTRKEY;
				to.ATTRTYPE = from.ATTRTYPE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.EFFDATE = from.EFFDATE;
				to.EXPDTTM = from.EXPDTTM;
				to.EXPFLAG = from.EXPFLAG;
				to.MARKERFROM = from.MARKERFROM;
				to.MARKERTO = from.MARKERTO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OFFSET = from.OFFSET;
				to.OFFSETTO = from.OFFSETTO;
				to.RWATTRKEY = from.RWATTRKEY;
				to.SCHMICON = from.SCHMICON;
				to.VALCHAR = from.VALCHAR;
				to.VALDATE = from.VALDATE;
				to.VALFLOAT = from.VALFLOAT;
				to.VALFLOATM = from.VALFLOATM;
			}
		}
		private RWAttributeBaseData _rWAttributeBaseData = new RWAttributeBaseData();

		public RWAttributeBase()
		{
			m_sTableName = "RWATTR";
			KeyColumns.Add( new DBRef( m_sTableName, "RWATTRKEY" ) );
			SetDefaultValues();
		}

		public RWAttributeBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			m_sTableName = "RWATTR";
			KeyColumns.Add( new DBRef( m_sTableName, "RWATTRKEY" ) );
			SetDefaultValues();
		}

		public virtual IAttributeType AttributeDefinition {
			get {
				if ( CanAutoLoad( "ATTRKEY" ) )
					LoadByKey();
				Result result = null;
				
				IComponent component = null;
				if ( _rWAttributeBaseData.ATTRKEY == Core.Business.NullDefault.IntDefault )
				{
					_rWAttributeBaseData.ATTRKEY=1;
					_rWAttributeBaseData.SetNotNull("ATTRKEY");
				}
				
				result = GetChild( "Welririx.AssetManagement.Roadway.AttributeType", "AttributeDefinition", 
						ref component, true );
				if (result[0].Code == 30) {
					((IAttributeTypeBase)(System.Object)component).AttributeTypeKey = _rWAttributeBaseData.ATTRKEY;
				}
				else if ( component != null ) {
					_rWAttributeBaseData.ATTRKEY = ((IAttributeTypeBase)(System.Object)component).AttributeTypeKey;
					InternalOnPropertyChanged("ATTRKEY", _rWAttributeBaseData.ATTRKEY);
				}
				
				return (IAttributeType)(System.Object)component;
			}
			set {
				if ( CanAutoLoad( "ATTRKEY" ) )
					LoadByKey();
				bool changed = false;
				if ( value == null && _rWAttributeBaseData.ATTRKEY != Core.Business.NullDefault.IntDefault || value != null && 
						_rWAttributeBaseData.ATTRKEY != ((IAttributeTypeBase)value).AttributeTypeKey )
				{
					_rWAttributeBaseData.SetDirty("ATTRKEY");
					changed = true;
				}
				
				if ( value == null || ((IAttributeTypeBase)value).AttributeTypeKey == 0 )
				{
					RemoveChild("Welririx.AssetManagement.Roadway.AttributeType", "AttributeDefinition");
					
					_rWAttributeBaseData.ATTRKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.AttributeType", 
								"AttributeDefinition", (IComponent)value);
					
					_rWAttributeBaseData.ATTRKEY = ((IAttributeTypeBase)value).AttributeTypeKey;
				}
				
				_rWAttributeBaseData.SetNotNull("ATTRKEY");
				
				if ( changed )
					InternalOnPropertyChanged("ATTRKEY", _rWAttributeBaseData.ATTRKEY);
			}
		}

		public virtual string AttributeType {
			get {
				if ( CanAutoLoad( "ATTRTYPE" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.ATTRTYPE;
			}
			set {
				if ( CanAutoLoad( "ATTRTYPE" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.ATTRTYPE != value ) {
					_rWAttributeBaseData.SetDirty("ATTRTYPE");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "ATTRTYPE" );
					_rWAttributeBaseData.ATTRTYPE = Core.Business.NullDefault.StringDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "ATTRTYPE" );
					_rWAttributeBaseData.ATTRTYPE = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("ATTRTYPE", _rWAttributeBaseData.ATTRTYPE);
			}
		}

		public virtual string CharacterFieldValue {
			get {
				if ( CanAutoLoad( "VALCHAR" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.VALCHAR;
			}
			set {
				if ( CanAutoLoad( "VALCHAR" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.VALCHAR != value ) {
					_rWAttributeBaseData.SetDirty("VALCHAR");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "VALCHAR" );
					_rWAttributeBaseData.VALCHAR = Core.Business.NullDefault.StringDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "VALCHAR" );
					_rWAttributeBaseData.VALCHAR = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("VALCHAR", _rWAttributeBaseData.VALCHAR);
			}
		}

		public virtual string Comments {
			get {
				if ( CanAutoLoad( "COMMENTS" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.COMMENTS;
			}
			set {
				if ( CanAutoLoad( "COMMENTS" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.COMMENTS != value ) {
					_rWAttributeBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "COMMENTS" );
					_rWAttributeBaseData.COMMENTS = Core.Business.NullDefault.StringDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "COMMENTS" );
					_rWAttributeBaseData.COMMENTS = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("COMMENTS", _rWAttributeBaseData.COMMENTS);
			}
		}

		public virtual DateTime DateFieldValue {
			get {
				if ( CanAutoLoad( "VALDATE" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.VALDATE;
			}
			set {
				if ( CanAutoLoad( "VALDATE" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.VALDATE != value ) {
					_rWAttributeBaseData.SetDirty("VALDATE");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "VALDATE" );
					_rWAttributeBaseData.VALDATE = Core.Business.NullDefault.DateTimeDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "VALDATE" );
					_rWAttributeBaseData.VALDATE = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("VALDATE", _rWAttributeBaseData.VALDATE);
			}
		}

		public virtual DateTime EffectiveDate {
			get {
				if ( CanAutoLoad( "EFFDATE" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.EFFDATE;
			}
			set {
				if ( CanAutoLoad( "EFFDATE" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.EFFDATE != value ) {
					_rWAttributeBaseData.SetDirty("EFFDATE");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "EFFDATE" );
					_rWAttributeBaseData.EFFDATE = Core.Business.NullDefault.DateTimeDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "EFFDATE" );
					_rWAttributeBaseData.EFFDATE = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("EFFDATE", _rWAttributeBaseData.EFFDATE);
			}
		}

		public virtual DateTime ExpireDateTime {
			get {
				if ( CanAutoLoad( "EXPDTTM" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.EXPDTTM;
			}
			set {
				if ( CanAutoLoad( "EXPDTTM" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.EXPDTTM != value ) {
					_rWAttributeBaseData.SetDirty("EXPDTTM");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "EXPDTTM" );
					_rWAttributeBaseData.EXPDTTM = Core.Business.NullDefault.DateTimeDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "EXPDTTM" );
					_rWAttributeBaseData.EXPDTTM = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("EXPDTTM", _rWAttributeBaseData.EXPDTTM);
			}
		}

		public virtual double FeetFromEntity {
			get {
				if ( CanAutoLoad( "DISTFROMFT" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.DISTFROMFT;
			}
			set {
				if ( CanAutoLoad( "DISTFROMFT" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.DISTFROMFT != value ) {
					_rWAttributeBaseData.SetDirty("DISTFROMFT");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "DISTFROMFT" );
					_rWAttributeBaseData.DISTFROMFT = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "DISTFROMFT" );
					_rWAttributeBaseData.DISTFROMFT = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("DISTFROMFT", _rWAttributeBaseData.DISTFROMFT);
			}
		}

		public virtual double FeetToEntity {
			get {
				if ( CanAutoLoad( "DISTTOFT" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.DISTTOFT;
			}
			set {
				if ( CanAutoLoad( "DISTTOFT" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.DISTTOFT != value ) {
					_rWAttributeBaseData.SetDirty("DISTTOFT");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "DISTTOFT" );
					_rWAttributeBaseData.DISTTOFT = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "DISTTOFT" );
					_rWAttributeBaseData.DISTTOFT = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("DISTTOFT", _rWAttributeBaseData.DISTTOFT);
			}
		}

		public virtual double FloatFieldValue {
			get {
				if ( CanAutoLoad( "VALFLOAT" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.VALFLOAT;
			}
			set {
				if ( CanAutoLoad( "VALFLOAT" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.VALFLOAT != value ) {
					_rWAttributeBaseData.SetDirty("VALFLOAT");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "VALFLOAT" );
					_rWAttributeBaseData.VALFLOAT = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "VALFLOAT" );
					_rWAttributeBaseData.VALFLOAT = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("VALFLOAT", _rWAttributeBaseData.VALFLOAT);
			}
		}

		public virtual double FloatFieldValueInMeters {
			get {
				if ( CanAutoLoad( "VALFLOATM" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.VALFLOATM;
			}
			set {
				if ( CanAutoLoad( "VALFLOATM" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.VALFLOATM != value ) {
					_rWAttributeBaseData.SetDirty("VALFLOATM");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "VALFLOATM" );
					_rWAttributeBaseData.VALFLOATM = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "VALFLOATM" );
					_rWAttributeBaseData.VALFLOATM = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("VALFLOATM", _rWAttributeBaseData.VALFLOATM);
			}
		}

		public virtual double FromMarkerValue {
			get {
				if ( CanAutoLoad( "MARKERFROM" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.MARKERFROM;
			}
			set {
				if ( CanAutoLoad( "MARKERFROM" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.MARKERFROM != value ) {
					_rWAttributeBaseData.SetDirty("MARKERFROM");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "MARKERFROM" );
					_rWAttributeBaseData.MARKERFROM = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "MARKERFROM" );
					_rWAttributeBaseData.MARKERFROM = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("MARKERFROM", _rWAttributeBaseData.MARKERFROM);
			}
		}

		public virtual bool IsExpired {
			get {
				if ( CanAutoLoad( "EXPFLAG" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.EXPFLAG == "Y";
			}
			set {
				if ( CanAutoLoad( "EXPFLAG" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.EXPFLAG != (value? "Y" : "N" )) {
					_rWAttributeBaseData.SetDirty("EXPFLAG");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "EXPFLAG" );
					_rWAttributeBaseData.EXPFLAG = "N";
				}
				else {
					_rWAttributeBaseData.SetNotNull( "EXPFLAG" );
					_rWAttributeBaseData.EXPFLAG = value?"Y":"N";
				}
				
				if ( changed )
					InternalOnPropertyChanged("EXPFLAG", _rWAttributeBaseData.EXPFLAG);
			}
		}

		public virtual double MetersFromEntity {
			get {
				if ( CanAutoLoad( "DISTFROMM" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.DISTFROMM;
			}
			set {
				if ( CanAutoLoad( "DISTFROMM" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.DISTFROMM != value ) {
					_rWAttributeBaseData.SetDirty("DISTFROMM");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "DISTFROMM" );
					_rWAttributeBaseData.DISTFROMM = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "DISTFROMM" );
					_rWAttributeBaseData.DISTFROMM = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("DISTFROMM", _rWAttributeBaseData.DISTFROMM);
			}
		}

		public virtual double MetersToEntity {
			get {
				if ( CanAutoLoad( "DISTTOM" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.DISTTOM;
			}
			set {
				if ( CanAutoLoad( "DISTTOM" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.DISTTOM != value ) {
					_rWAttributeBaseData.SetDirty("DISTTOM");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "DISTTOM" );
					_rWAttributeBaseData.DISTTOM = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "DISTTOM" );
					_rWAttributeBaseData.DISTTOM = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("DISTTOM", _rWAttributeBaseData.DISTTOM);
			}
		}

		public virtual double Offset {
			get {
				if ( CanAutoLoad( "OFFSET" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.OFFSET;
			}
			set {
				if ( CanAutoLoad( "OFFSET" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.OFFSET != value ) {
					_rWAttributeBaseData.SetDirty("OFFSET");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "OFFSET" );
					_rWAttributeBaseData.OFFSET = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "OFFSET" );
					_rWAttributeBaseData.OFFSET = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("OFFSET", _rWAttributeBaseData.OFFSET);
			}
		}

		public virtual double OffsetTo {
			get {
				if ( CanAutoLoad( "OFFSETTO" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.OFFSETTO;
			}
			set {
				if ( CanAutoLoad( "OFFSETTO" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.OFFSETTO != value ) {
					_rWAttributeBaseData.SetDirty("OFFSETTO");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "OFFSETTO" );
					_rWAttributeBaseData.OFFSETTO = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "OFFSETTO" );
					_rWAttributeBaseData.OFFSETTO = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("OFFSETTO", _rWAttributeBaseData.OFFSETTO);
			}
		}

		public virtual IAsset Roadway {
			get {
				if ( CanAutoLoad( "COMPKEY" ) )
					LoadByKey();
				Result result = null;
				
				IComponent component = null;
				if ( _rWAttributeBaseData.COMPKEY == Core.Business.NullDefault.IntDefault )
				{
					_rWAttributeBaseData.COMPKEY=1;
					_rWAttributeBaseData.SetNotNull("COMPKEY");
				}
				
				result = GetChild( "Welririx.AssetManagement.Asset", "Roadway", 
						ref component, true );
				if (result[0].Code == 30) {
					((IAssetBase)(System.Object)component).AssetKey = _rWAttributeBaseData.COMPKEY;
				}
				else if ( component != null ) {
					_rWAttributeBaseData.COMPKEY = ((IAssetBase)(System.Object)component).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _rWAttributeBaseData.COMPKEY);
				}
				
				return (IAsset)(System.Object)component;
			}
			set {
				if ( CanAutoLoad( "COMPKEY" ) )
					LoadByKey();
				bool changed = false;
				if ( value == null && _rWAttributeBaseData.COMPKEY != Core.Business.NullDefault.IntDefault || value != null && 
						_rWAttributeBaseData.COMPKEY != ((IAssetBase)value).AssetKey )
				{
					_rWAttributeBaseData.SetDirty("COMPKEY");
					changed = true;
				}
				
				if ( value == null || ((IAssetBase)value).AssetKey == 0 )
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
					
					_rWAttributeBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", 
								"Roadway", (IComponent)value);
					
					_rWAttributeBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				
				_rWAttributeBaseData.SetNotNull("COMPKEY");
				
				if ( changed )
					InternalOnPropertyChanged("COMPKEY", _rWAttributeBaseData.COMPKEY);
			}
		}

		public virtual IAttributeAttachmentCollection RoadwayAttributeAttachments {
			get {
				
				
				IComponent component = null;
				Result getResult = GetChild( "Welririx.AssetManagement.Roadway.AttributeAttachmentCollection", "RoadwayAttributeAttachments", ref component );
				if ( getResult[0].Code == 30 ) {
					((IAttributeAttachmentCollectionBase)(System.Object)component).RoadwayAttribute = _rWAttributeBaseData.RWATTRKEY;
				}
				
				return (IAttributeAttachmentCollection)(System.Object)component;
			}
		}

		public virtual int RoadwayAttributeKey {
			get {
				return _rWAttributeBaseData.RWATTRKEY;
			}
			set {
				bool notifyParentFlag = false;
				bool changed = false;
				if ( _rWAttributeBaseData.RWATTRKEY != value ) {
					_rWAttributeBaseData.SetDirty("RWATTRKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParentFlag = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "RWATTRKEY" );
					_rWAttributeBaseData.RWATTRKEY = Core.Business.NullDefault.IntDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "RWATTRKEY" );
					_rWAttributeBaseData.RWATTRKEY = value;
				}
				
				if ( notifyParentFlag )
					NotifyParent();
				if ( changed )
					InternalOnPropertyChanged("RWATTRKEY", _rWAttributeBaseData.RWATTRKEY);
			}
		}

		public virtual string SchematicIcon {
			get {
				if ( CanAutoLoad( "SCHMICON" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.SCHMICON;
			}
			set {
				if ( CanAutoLoad( "SCHMICON" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.SCHMICON != value ) {
					_rWAttributeBaseData.SetDirty("SCHMICON");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "SCHMICON" );
					_rWAttributeBaseData.SCHMICON = Core.Business.NullDefault.StringDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "SCHMICON" );
					_rWAttributeBaseData.SCHMICON = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("SCHMICON", _rWAttributeBaseData.SCHMICON);
			}
		}

		public virtual double ToMarkerValue {
			get {
				if ( CanAutoLoad( "MARKERTO" ) )
					LoadByKey();
					
				return _rWAttributeBaseData.MARKERTO;
			}
			set {
				if ( CanAutoLoad( "MARKERTO" ) )
					LoadByKey();
				bool changed = false;
				
				if ( _rWAttributeBaseData.MARKERTO != value ) {
					_rWAttributeBaseData.SetDirty("MARKERTO");
					changed = true;
				}
				
				if ( IsEmptyValue( value ) ) {
					_rWAttributeBaseData.SetNull( "MARKERTO" );
					_rWAttributeBaseData.MARKERTO = Core.Business.NullDefault.DoubleDefault;
				}
				else {
					_rWAttributeBaseData.SetNotNull( "MARKERTO" );
					_rWAttributeBaseData.MARKERTO = value;
				}
				
				if ( changed )
					InternalOnPropertyChanged("MARKERTO", _rWAttributeBaseData.MARKERTO);
			}
		}

		/// <summary>
		/// Determines if the component is effective.
		/// </summary>
		///
		/// <returns> True if component is effective, false otherwise. </returns>
		public override bool IsEffective
		{
			get {
				if ( EffectiveDate != Core.Business.NullDefault.DateTimeDefault ) {
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get {
				return "Asset Roadway";
			}
		}

	[ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
		public override IComponentData UnderlyingDataStore { 
			get { return _rWAttributeBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result returnValue = Result.Success;
			result = base.CheckAllRequired();
			if ( IsNull( "RWATTRKEY" ) && ComponentStatus != ComponentProcessStatus.New ) {
				result = result.Add(new Result( 1747004, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", new string[2]{"RoadwayAttributeKey" , "RWAttribute"})));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			
			if ( AttributeDefinition != null ) {
				childResult = AttributeDefinition.CheckInDatabase();
				if ( childResult.IsSuccess == false ) {
					result = result.Add(new Result( 1747001, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"AttributeDefinition"})));
					result = result.Add( childResult );
				}
				else if ( IsDirty("ATTRKEY") && AttributeDefinition.IsEffective == false && AttributeDefinition.IsLoaded) {
					result = result.Add( new Result( 2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]{"AttributeDefinition"})));
				}
				else {
					AttributeDefinition = AttributeDefinition;
				}
			}
			if ( Roadway != null ) {
				childResult = Roadway.CheckInDatabase();
				if ( childResult.IsSuccess == false ) {
					result = result.Add(new Result( 1747003, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"Roadway"})));
					result = result.Add( childResult );
				}
				else if ( IsDirty("COMPKEY") && Roadway.IsEffective == false && Roadway.IsLoaded) {
					result = result.Add( new Result( 2029, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]{"Roadway"})));
				}
				else {
					Roadway = Roadway;
				}
			}
			return result;
		}

		public override object GetDataValue( string name )
		{
			object resultValue = null;
			switch ( name.ToUpper() ) {
				case "ADDBY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.ADDBY;
						break;
					}

				case "ADDDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.ADDDTTM;
						break;
					}

				case "ATTRKEY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.ATTRKEY;
						break;
					}

				case "ATTRTYPE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.ATTRTYPE;
						break;
					}

				case "COMMENTS": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.COMMENTS;
						break;
					}

				case "COMMENTS_SEARCH": {
						resultValue = _rWAttributeBaseData.COMMENTS_SEARCH;
						break;
					}

				case "COMPKEY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.COMPKEY;
						break;
					}

				case "DISTFROMFT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.DISTFROMFT;
						break;
					}

				case "DISTFROMM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.DISTFROMM;
						break;
					}

				case "DISTTOFT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.DISTTOFT;
						break;
					}

				case "DISTTOM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.DISTTOM;
						break;
					}

				case "EFFDATE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.EFFDATE;
						break;
					}

				case "EXPDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.EXPDTTM;
						break;
					}

				case "EXPFLAG": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.EXPFLAG;
						break;
					}

				case "MARKERFROM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.MARKERFROM;
						break;
					}

				case "MARKERTO": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.MARKERTO;
						break;
					}

				case "MODBY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.MODBY;
						break;
					}

				case "MODDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.MODDTTM;
						break;
					}

				case "OFFSET": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.OFFSET;
						break;
					}

				case "OFFSETTO": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.OFFSETTO;
						break;
					}

				case "RWATTRKEY": {
						resultValue = _rWAttributeBaseData.RWATTRKEY;
						break;
					}

				case "SCHMICON": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.SCHMICON;
						break;
					}

				case "VALCHAR": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.VALCHAR;
						break;
					}

				case "VALDATE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.VALDATE;
						break;
					}

				case "VALFLOAT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.VALFLOAT;
						break;
					}

				case "VALFLOATM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						resultValue = _rWAttributeBaseData.VALFLOATM;
						break;
					}

				default: {
						resultValue = base.GetDataValue(name);
						break;
					}
			}
			return resultValue;
		}

		public static Result GetFKRelationships( ref RelationPool oFKRelationships )

		{
			Result returnValue = Result.Success;

				
			if ( oFKRelationships.ContainsKey( "FK_RWATTR_ATTRKEY1" ) == false ) {
				CRelation RW_Fk_RWATTR_ATTRKEY1_1 = new CRelation();
				RW_Fk_RWATTR_ATTRKEY1_1.Name = "FK_RWATTR_ATTRKEY";
				RW_Fk_RWATTR_ATTRKEY1_1.FromProdFamAndTable = "AssetManagement.Roadway.RWATTR";
				RW_Fk_RWATTR_ATTRKEY1_1.FromKey = "ATTRKEY";
				RW_Fk_RWATTR_ATTRKEY1_1.ToProdFamAndTable = "AssetManagement.Roadway.RWATTRDF";
				RW_Fk_RWATTR_ATTRKEY1_1.ToKey = "ATTRKEY";
				RW_Fk_RWATTR_ATTRKEY1_1.CommonID="Attributes";
				oFKRelationships.Add( "FK_RWATTR_ATTRKEY1", RW_Fk_RWATTR_ATTRKEY1_1);
			}

				
			if ( oFKRelationships.ContainsKey( "FK_RWATTR_COMPKEY1" ) == false ) {
				CRelation RW_Fk_RWATTR_COMPKEY1_1 = new CRelation();
				RW_Fk_RWATTR_COMPKEY1_1.Name = "FK_RWATTR_COMPKEY";
				RW_Fk_RWATTR_COMPKEY1_1.FromProdFamAndTable = "AssetManagement.Roadway.RWATTR";
				RW_Fk_RWATTR_COMPKEY1_1.FromKey = "COMPKEY";
				RW_Fk_RWATTR_COMPKEY1_1.ToProdFamAndTable = "AssetManagement.COMP";
				RW_Fk_RWATTR_COMPKEY1_1.ToKey = "COMPKEY";
				RW_Fk_RWATTR_COMPKEY1_1.CommonID="Attributes";
				oFKRelationships.Add( "FK_RWATTR_COMPKEY1", RW_Fk_RWATTR_COMPKEY1_1);
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the SchemaTable for the RWAttributeBase component.
		/// </summary>
		/// <param name="oTable">SchemaTable for the RWAttributeBase component.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result returnValue = Result.Success;
			if ( m_SchemaTable == null ) {
				//We do not want to block viewing the schema while its being built on another thread
				lock ( m_SchemaTableSync ) {
					//Check on m_SchemaTable again incase it built while waiting for the lock
					if ( m_SchemaTable == null ) {
						oTable = new SchemaTable();
						oTable.Name = "RWATTR";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "RWAttribute";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.RWAttribute";
						oTable.TableType = TableType.Standard;
						SchemaColumn Roadway_RWAttribute_ADDBY_12 = new SchemaColumn();
						Roadway_RWAttribute_ADDBY_12.Name = "ADDBY";
						Roadway_RWAttribute_ADDBY_12.CommonID = "AddedBy";
						Roadway_RWAttribute_ADDBY_12.DataType = "V";
						Roadway_RWAttribute_ADDBY_12.ParentObject = oTable;
						Roadway_RWAttribute_ADDBY_12.Length = (short)30;
						Roadway_RWAttribute_ADDBY_12.UseSearchOrder = (short)0;
						Roadway_RWAttribute_ADDBY_12.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_ADDBY_12.DefaultValue = "";
						Roadway_RWAttribute_ADDBY_12.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", Roadway_RWAttribute_ADDBY_12 );
						SchemaColumn Roadway_RWAttribute_ADDDTTM_13 = new SchemaColumn();
						Roadway_RWAttribute_ADDDTTM_13.Name = "ADDDTTM";
						Roadway_RWAttribute_ADDDTTM_13.CommonID = "AddedDateTime";
						Roadway_RWAttribute_ADDDTTM_13.DataType = "T";
						Roadway_RWAttribute_ADDDTTM_13.ParentObject = oTable;
						Roadway_RWAttribute_ADDDTTM_13.Length = (short)0;
						Roadway_RWAttribute_ADDDTTM_13.UseSearchOrder = (short)0;
						Roadway_RWAttribute_ADDDTTM_13.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_ADDDTTM_13.DefaultValue = "GETDATE()";
						Roadway_RWAttribute_ADDDTTM_13.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", Roadway_RWAttribute_ADDDTTM_13 );
						SchemaColumn Roadway_RWAttribute_ATTRKEY_14 = new SchemaColumn();
						Roadway_RWAttribute_ATTRKEY_14.Name = "ATTRKEY";
						Roadway_RWAttribute_ATTRKEY_14.CommonID = "AttributeDefinition";
						Roadway_RWAttribute_ATTRKEY_14.DataType = "I";
						Roadway_RWAttribute_ATTRKEY_14.ParentObject = oTable;
						Roadway_RWAttribute_ATTRKEY_14.Length = (short)0;
						Roadway_RWAttribute_ATTRKEY_14.UseSearchOrder = (short)0;
						Roadway_RWAttribute_ATTRKEY_14.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_ATTRKEY_14.DefaultValue = "1";
						Roadway_RWAttribute_ATTRKEY_14.HasCheckConstraint = false;
						Roadway_RWAttribute_ATTRKEY_14.FKey = "AssetManagement.Roadway.RWATTRDF";
						Roadway_RWAttribute_ATTRKEY_14.FKeyAsCommonID = "AssetManagement.Roadway.AttributeType";
						Roadway_RWAttribute_ATTRKEY_14.FKeyColName = "ATTRKEY";
						oTable.Columns.Add( "ATTRKEY", Roadway_RWAttribute_ATTRKEY_14 );
						SchemaColumn Roadway_RWAttribute_ATTRTYPE_15 = new SchemaColumn();
						Roadway_RWAttribute_ATTRTYPE_15.Name = "ATTRTYPE";
						Roadway_RWAttribute_ATTRTYPE_15.CommonID = "AttributeType";
						Roadway_RWAttribute_ATTRTYPE_15.DataType = "V";
						Roadway_RWAttribute_ATTRTYPE_15.ParentObject = oTable;
						Roadway_RWAttribute_ATTRTYPE_15.Length = (short)8;
						Roadway_RWAttribute_ATTRTYPE_15.UseSearchOrder = (short)0;
						Roadway_RWAttribute_ATTRTYPE_15.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_ATTRTYPE_15.DefaultValue = "";
						Roadway_RWAttribute_ATTRTYPE_15.HasCheckConstraint = false;
						oTable.Columns.Add( "ATTRTYPE", Roadway_RWAttribute_ATTRTYPE_15 );
						SchemaColumn Roadway_RWAttribute_VALCHAR_16 = new SchemaColumn();
						Roadway_RWAttribute_VALCHAR_16.Name = "VALCHAR";
						Roadway_RWAttribute_VALCHAR_16.CommonID = "CharacterFieldValue";
						Roadway_RWAttribute_VALCHAR_16.DataType = "V";
						Roadway_RWAttribute_VALCHAR_16.ParentObject = oTable;
						Roadway_RWAttribute_VALCHAR_16.Length = (short)50;
						Roadway_RWAttribute_VALCHAR_16.UseSearchOrder = (short)0;
						Roadway_RWAttribute_VALCHAR_16.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_VALCHAR_16.DefaultValue = "";
						Roadway_RWAttribute_VALCHAR_16.HasCheckConstraint = false;
						oTable.Columns.Add( "VALCHAR", Roadway_RWAttribute_VALCHAR_16 );
						SchemaColumn Roadway_RWAttribute_COMMENTS_17 = new SchemaColumn();
						Roadway_RWAttribute_COMMENTS_17.Name = "COMMENTS";
						Roadway_RWAttribute_COMMENTS_17.CommonID = "Comments";
						Roadway_RWAttribute_COMMENTS_17.DataType = "L";
						Roadway_RWAttribute_COMMENTS_17.ParentObject = oTable;
						Roadway_RWAttribute_COMMENTS_17.Length = (short)0;
						Roadway_RWAttribute_COMMENTS_17.UseSearchOrder = (short)0;
						Roadway_RWAttribute_COMMENTS_17.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_COMMENTS_17.DefaultValue = "";
						Roadway_RWAttribute_COMMENTS_17.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS", Roadway_RWAttribute_COMMENTS_17 );
						SchemaColumn Roadway_RWAttribute_COMMENTS_SEARCH_18 = new SchemaColumn();
						Roadway_RWAttribute_COMMENTS_SEARCH_18.Name = "COMMENTS_SEARCH";
						Roadway_RWAttribute_COMMENTS_SEARCH_18.CommonID = "";
						Roadway_RWAttribute_COMMENTS_SEARCH_18.DataType = "V";
						Roadway_RWAttribute_COMMENTS_SEARCH_18.ParentObject = oTable;
						Roadway_RWAttribute_COMMENTS_SEARCH_18.Length = (short)2000;
						Roadway_RWAttribute_COMMENTS_SEARCH_18.UseSearchOrder = (short)0;
						Roadway_RWAttribute_COMMENTS_SEARCH_18.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_COMMENTS_SEARCH_18.DefaultValue = "";
						Roadway_RWAttribute_COMMENTS_SEARCH_18.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS_SEARCH", Roadway_RWAttribute_COMMENTS_SEARCH_18 );
						SchemaColumn Roadway_RWAttribute_VALDATE_19 = new SchemaColumn();
						Roadway_RWAttribute_VALDATE_19.Name = "VALDATE";
						Roadway_RWAttribute_VALDATE_19.CommonID = "DateFieldValue";
						Roadway_RWAttribute_VALDATE_19.DataType = "T";
						Roadway_RWAttribute_VALDATE_19.ParentObject = oTable;
						Roadway_RWAttribute_VALDATE_19.Length = (short)0;
						Roadway_RWAttribute_VALDATE_19.UseSearchOrder = (short)0;
						Roadway_RWAttribute_VALDATE_19.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_VALDATE_19.DefaultValue = "";
						Roadway_RWAttribute_VALDATE_19.HasCheckConstraint = false;
						oTable.Columns.Add( "VALDATE", Roadway_RWAttribute_VALDATE_19 );
						SchemaColumn Roadway_RWAttribute_EFFDATE_20 = new SchemaColumn();
						Roadway_RWAttribute_EFFDATE_20.Name = "EFFDATE";
						Roadway_RWAttribute_EFFDATE_20.CommonID = "EffectiveDate";
						Roadway_RWAttribute_EFFDATE_20.DataType = "T";
						Roadway_RWAttribute_EFFDATE_20.ParentObject = oTable;
						Roadway_RWAttribute_EFFDATE_20.Length = (short)0;
						Roadway_RWAttribute_EFFDATE_20.UseSearchOrder = (short)0;
						Roadway_RWAttribute_EFFDATE_20.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_EFFDATE_20.DefaultValue = "";
						Roadway_RWAttribute_EFFDATE_20.HasCheckConstraint = false;
						oTable.Columns.Add( "EFFDATE", Roadway_RWAttribute_EFFDATE_20 );
						SchemaColumn Roadway_RWAttribute_EXPDTTM_21 = new SchemaColumn();
						Roadway_RWAttribute_EXPDTTM_21.Name = "EXPDTTM";
						Roadway_RWAttribute_EXPDTTM_21.CommonID = "ExpireDateTime";
						Roadway_RWAttribute_EXPDTTM_21.DataType = "T";
						Roadway_RWAttribute_EXPDTTM_21.ParentObject = oTable;
						Roadway_RWAttribute_EXPDTTM_21.Length = (short)0;
						Roadway_RWAttribute_EXPDTTM_21.UseSearchOrder = (short)0;
						Roadway_RWAttribute_EXPDTTM_21.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_EXPDTTM_21.DefaultValue = "";
						Roadway_RWAttribute_EXPDTTM_21.HasCheckConstraint = false;
						oTable.Columns.Add( "EXPDTTM", Roadway_RWAttribute_EXPDTTM_21 );
						SchemaColumn Roadway_RWAttribute_DISTFROMFT_22 = new SchemaColumn();
						Roadway_RWAttribute_DISTFROMFT_22.Name = "DISTFROMFT";
						Roadway_RWAttribute_DISTFROMFT_22.CommonID = "FeetFromEntity";
						Roadway_RWAttribute_DISTFROMFT_22.DataType = "F";
						Roadway_RWAttribute_DISTFROMFT_22.ParentObject = oTable;
						Roadway_RWAttribute_DISTFROMFT_22.Length = (short)0;
						Roadway_RWAttribute_DISTFROMFT_22.UseSearchOrder = (short)0;
						Roadway_RWAttribute_DISTFROMFT_22.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_DISTFROMFT_22.DefaultValue = "";
						Roadway_RWAttribute_DISTFROMFT_22.HasCheckConstraint = false;
						oTable.Columns.Add( "DISTFROMFT", Roadway_RWAttribute_DISTFROMFT_22 );
						SchemaColumn Roadway_RWAttribute_DISTTOFT_23 = new SchemaColumn();
						Roadway_RWAttribute_DISTTOFT_23.Name = "DISTTOFT";
						Roadway_RWAttribute_DISTTOFT_23.CommonID = "FeetToEntity";
						Roadway_RWAttribute_DISTTOFT_23.DataType = "F";
						Roadway_RWAttribute_DISTTOFT_23.ParentObject = oTable;
						Roadway_RWAttribute_DISTTOFT_23.Length = (short)0;
						Roadway_RWAttribute_DISTTOFT_23.UseSearchOrder = (short)0;
						Roadway_RWAttribute_DISTTOFT_23.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_DISTTOFT_23.DefaultValue = "";
						Roadway_RWAttribute_DISTTOFT_23.HasCheckConstraint = false;
						oTable.Columns.Add( "DISTTOFT", Roadway_RWAttribute_DISTTOFT_23 );
						SchemaColumn Roadway_RWAttribute_VALFLOAT_24 = new SchemaColumn();
						Roadway_RWAttribute_VALFLOAT_24.Name = "VALFLOAT";
						Roadway_RWAttribute_VALFLOAT_24.CommonID = "FloatFieldValue";
						Roadway_RWAttribute_VALFLOAT_24.DataType = "F";
						Roadway_RWAttribute_VALFLOAT_24.ParentObject = oTable;
						Roadway_RWAttribute_VALFLOAT_24.Length = (short)0;
						Roadway_RWAttribute_VALFLOAT_24.UseSearchOrder = (short)0;
						Roadway_RWAttribute_VALFLOAT_24.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_VALFLOAT_24.DefaultValue = "";
						Roadway_RWAttribute_VALFLOAT_24.HasCheckConstraint = false;
						oTable.Columns.Add( "VALFLOAT", Roadway_RWAttribute_VALFLOAT_24 );
						SchemaColumn Roadway_RWAttribute_VALFLOATM_25 = new SchemaColumn();
						Roadway_RWAttribute_VALFLOATM_25.Name = "VALFLOATM";
						Roadway_RWAttribute_VALFLOATM_25.CommonID = "FloatFieldValueInMeters";
						Roadway_RWAttribute_VALFLOATM_25.DataType = "F";
						Roadway_RWAttribute_VALFLOATM_25.ParentObject = oTable;
						Roadway_RWAttribute_VALFLOATM_25.Length = (short)0;
						Roadway_RWAttribute_VALFLOATM_25.UseSearchOrder = (short)0;
						Roadway_RWAttribute_VALFLOATM_25.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_VALFLOATM_25.DefaultValue = "";
						Roadway_RWAttribute_VALFLOATM_25.HasCheckConstraint = false;
						oTable.Columns.Add( "VALFLOATM", Roadway_RWAttribute_VALFLOATM_25 );
						SchemaColumn Roadway_RWAttribute_MARKERFROM_26 = new SchemaColumn();
						Roadway_RWAttribute_MARKERFROM_26.Name = "MARKERFROM";
						Roadway_RWAttribute_MARKERFROM_26.CommonID = "FromMarkerValue";
						Roadway_RWAttribute_MARKERFROM_26.DataType = "F";
						Roadway_RWAttribute_MARKERFROM_26.ParentObject = oTable;
						Roadway_RWAttribute_MARKERFROM_26.Length = (short)0;
						Roadway_RWAttribute_MARKERFROM_26.UseSearchOrder = (short)0;
						Roadway_RWAttribute_MARKERFROM_26.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_MARKERFROM_26.DefaultValue = "";
						Roadway_RWAttribute_MARKERFROM_26.HasCheckConstraint = false;
						oTable.Columns.Add( "MARKERFROM", Roadway_RWAttribute_MARKERFROM_26 );
						SchemaColumn Roadway_RWAttribute_EXPFLAG_27 = new SchemaColumn();
						Roadway_RWAttribute_EXPFLAG_27.Name = "EXPFLAG";
						Roadway_RWAttribute_EXPFLAG_27.CommonID = "IsExpired";
						Roadway_RWAttribute_EXPFLAG_27.DataType = "V";
						Roadway_RWAttribute_EXPFLAG_27.ParentObject = oTable;
						Roadway_RWAttribute_EXPFLAG_27.Length = (short)1;
						Roadway_RWAttribute_EXPFLAG_27.UseSearchOrder = (short)0;
						Roadway_RWAttribute_EXPFLAG_27.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_EXPFLAG_27.DefaultValue = "";
						Roadway_RWAttribute_EXPFLAG_27.HasCheckConstraint = true;
						oTable.Columns.Add( "EXPFLAG", Roadway_RWAttribute_EXPFLAG_27 );
						SchemaColumn Roadway_RWAttribute_MODBY_28 = new SchemaColumn();
						Roadway_RWAttribute_MODBY_28.Name = "MODBY";
						Roadway_RWAttribute_MODBY_28.CommonID = "LastModifiedBy";
						Roadway_RWAttribute_MODBY_28.DataType = "V";
						Roadway_RWAttribute_MODBY_28.ParentObject = oTable;
						Roadway_RWAttribute_MODBY_28.Length = (short)30;
						Roadway_RWAttribute_MODBY_28.UseSearchOrder = (short)0;
						Roadway_RWAttribute_MODBY_28.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_MODBY_28.DefaultValue = "";
						Roadway_RWAttribute_MODBY_28.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", Roadway_RWAttribute_MODBY_28 );
						SchemaColumn Roadway_RWAttribute_MODDTTM_29 = new SchemaColumn();
						Roadway_RWAttribute_MODDTTM_29.Name = "MODDTTM";
						Roadway_RWAttribute_MODDTTM_29.CommonID = "LastModifiedDateTime";
						Roadway_RWAttribute_MODDTTM_29.DataType = "T";
						Roadway_RWAttribute_MODDTTM_29.ParentObject = oTable;
						Roadway_RWAttribute_MODDTTM_29.Length = (short)0;
						Roadway_RWAttribute_MODDTTM_29.UseSearchOrder = (short)0;
						Roadway_RWAttribute_MODDTTM_29.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_MODDTTM_29.DefaultValue = "";
						Roadway_RWAttribute_MODDTTM_29.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", Roadway_RWAttribute_MODDTTM_29 );
						SchemaColumn Roadway_RWAttribute_DISTFROMM_30 = new SchemaColumn();
						Roadway_RWAttribute_DISTFROMM_30.Name = "DISTFROMM";
						Roadway_RWAttribute_DISTFROMM_30.CommonID = "MetersFromEntity";
						Roadway_RWAttribute_DISTFROMM_30.DataType = "F";
						Roadway_RWAttribute_DISTFROMM_30.ParentObject = oTable;
						Roadway_RWAttribute_DISTFROMM_30.Length = (short)0;
						Roadway_RWAttribute_DISTFROMM_30.UseSearchOrder = (short)0;
						Roadway_RWAttribute_DISTFROMM_30.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_DISTFROMM_30.DefaultValue = "";
						Roadway_RWAttribute_DISTFROMM_30.HasCheckConstraint = false;
						oTable.Columns.Add( "DISTFROMM", Roadway_RWAttribute_DISTFROMM_30 );
						SchemaColumn Roadway_RWAttribute_DISTTOM_31 = new SchemaColumn();
						Roadway_RWAttribute_DISTTOM_31.Name = "DISTTOM";
						Roadway_RWAttribute_DISTTOM_31.CommonID = "MetersToEntity";
						Roadway_RWAttribute_DISTTOM_31.DataType = "F";
						Roadway_RWAttribute_DISTTOM_31.ParentObject = oTable;
						Roadway_RWAttribute_DISTTOM_31.Length = (short)0;
						Roadway_RWAttribute_DISTTOM_31.UseSearchOrder = (short)0;
						Roadway_RWAttribute_DISTTOM_31.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_DISTTOM_31.DefaultValue = "";
						Roadway_RWAttribute_DISTTOM_31.HasCheckConstraint = false;
						oTable.Columns.Add( "DISTTOM", Roadway_RWAttribute_DISTTOM_31 );
						SchemaColumn Roadway_RWAttribute_OFFSET_32 = new SchemaColumn();
						Roadway_RWAttribute_OFFSET_32.Name = "OFFSET";
						Roadway_RWAttribute_OFFSET_32.CommonID = "Offset";
						Roadway_RWAttribute_OFFSET_32.DataType = "F";
						Roadway_RWAttribute_OFFSET_32.ParentObject = oTable;
						Roadway_RWAttribute_OFFSET_32.Length = (short)0;
						Roadway_RWAttribute_OFFSET_32.UseSearchOrder = (short)0;
						Roadway_RWAttribute_OFFSET_32.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_OFFSET_32.DefaultValue = "";
						Roadway_RWAttribute_OFFSET_32.HasCheckConstraint = false;
						oTable.Columns.Add( "OFFSET", Roadway_RWAttribute_OFFSET_32 );
						SchemaColumn Roadway_RWAttribute_OFFSETTO_33 = new SchemaColumn();
						Roadway_RWAttribute_OFFSETTO_33.Name = "OFFSETTO";
						Roadway_RWAttribute_OFFSETTO_33.CommonID = "OffsetTo";
						Roadway_RWAttribute_OFFSETTO_33.DataType = "F";
						Roadway_RWAttribute_OFFSETTO_33.ParentObject = oTable;
						Roadway_RWAttribute_OFFSETTO_33.Length = (short)0;
						Roadway_RWAttribute_OFFSETTO_33.UseSearchOrder = (short)0;
						Roadway_RWAttribute_OFFSETTO_33.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_OFFSETTO_33.DefaultValue = "";
						Roadway_RWAttribute_OFFSETTO_33.HasCheckConstraint = false;
						oTable.Columns.Add( "OFFSETTO", Roadway_RWAttribute_OFFSETTO_33 );
						SchemaColumn Roadway_RWAttribute_COMPKEY_34 = new SchemaColumn();
						Roadway_RWAttribute_COMPKEY_34.Name = "COMPKEY";
						Roadway_RWAttribute_COMPKEY_34.CommonID = "Roadway";
						Roadway_RWAttribute_COMPKEY_34.DataType = "I";
						Roadway_RWAttribute_COMPKEY_34.ParentObject = oTable;
						Roadway_RWAttribute_COMPKEY_34.Length = (short)0;
						Roadway_RWAttribute_COMPKEY_34.UseSearchOrder = (short)0;
						Roadway_RWAttribute_COMPKEY_34.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_COMPKEY_34.DefaultValue = "1";
						Roadway_RWAttribute_COMPKEY_34.HasCheckConstraint = false;
						Roadway_RWAttribute_COMPKEY_34.FKey = "AssetManagement.COMP";
						Roadway_RWAttribute_COMPKEY_34.FKeyAsCommonID = "AssetManagement.Asset";
						Roadway_RWAttribute_COMPKEY_34.FKeyColName = "COMPKEY";
						oTable.Columns.Add( "COMPKEY", Roadway_RWAttribute_COMPKEY_34 );
						SchemaColumn Roadway_RWAttribute_RWATTRKEY_35 = new SchemaColumn();
						Roadway_RWAttribute_RWATTRKEY_35.Name = "RWATTRKEY";
						Roadway_RWAttribute_RWATTRKEY_35.CommonID = "RoadwayAttributeKey";
						Roadway_RWAttribute_RWATTRKEY_35.DataType = "I";
						Roadway_RWAttribute_RWATTRKEY_35.ParentObject = oTable;
						Roadway_RWAttribute_RWATTRKEY_35.Length = (short)0;
						Roadway_RWAttribute_RWATTRKEY_35.UseSearchOrder = (short)0;
						Roadway_RWAttribute_RWATTRKEY_35.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_RWATTRKEY_35.DefaultValue = "";
						Roadway_RWAttribute_RWATTRKEY_35.HasCheckConstraint = false;
						Roadway_RWAttribute_RWATTRKEY_35.Key = "PRIMARY";
						Roadway_RWAttribute_RWATTRKEY_35.RefTable = "ZEQ_RWATTR";
						oTable.PrimaryKeyColl.Add( "RWATTRKEY" );
						oTable.Columns.Add( "RWATTRKEY", Roadway_RWAttribute_RWATTRKEY_35 );
						SchemaColumn Roadway_RWAttribute_SCHMICON_36 = new SchemaColumn();
						Roadway_RWAttribute_SCHMICON_36.Name = "SCHMICON";
						Roadway_RWAttribute_SCHMICON_36.CommonID = "SchematicIcon";
						Roadway_RWAttribute_SCHMICON_36.DataType = "V";
						Roadway_RWAttribute_SCHMICON_36.ParentObject = oTable;
						Roadway_RWAttribute_SCHMICON_36.Length = (short)15;
						Roadway_RWAttribute_SCHMICON_36.UseSearchOrder = (short)0;
						Roadway_RWAttribute_SCHMICON_36.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_SCHMICON_36.DefaultValue = "NONE";
						Roadway_RWAttribute_SCHMICON_36.HasCheckConstraint = false;
						oTable.Columns.Add( "SCHMICON", Roadway_RWAttribute_SCHMICON_36 );
						SchemaColumn Roadway_RWAttribute_MARKERTO_37 = new SchemaColumn();
						Roadway_RWAttribute_MARKERTO_37.Name = "MARKERTO";
						Roadway_RWAttribute_MARKERTO_37.CommonID = "ToMarkerValue";
						Roadway_RWAttribute_MARKERTO_37.DataType = "F";
						Roadway_RWAttribute_MARKERTO_37.ParentObject = oTable;
						Roadway_RWAttribute_MARKERTO_37.Length = (short)0;
						Roadway_RWAttribute_MARKERTO_37.UseSearchOrder = (short)0;
						Roadway_RWAttribute_MARKERTO_37.ShowSearchOrder = (short)0;
						Roadway_RWAttribute_MARKERTO_37.DefaultValue = "";
						Roadway_RWAttribute_MARKERTO_37.HasCheckConstraint = false;
						oTable.Columns.Add( "MARKERTO", Roadway_RWAttribute_MARKERTO_37 );
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return returnValue;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID)
		{
			if ( sFKCommonID.CompareTo("RoadwayAttributeAttachments") == 0 )
				return "AssetManagement.Roadway.AttributeAttachment";
			return null;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result returnValue = Result.Success;
			oTable = null;
			returnValue = GetSchemaTable(out oTable);
			if (returnValue.IsSuccess) {

				returnValue = AppendParentClassColumnsToSchema( ref oTable );
			}
			return returnValue;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch ( name.ToUpper() ) {

				case "ADDBY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.ADDBY ) {
								_rWAttributeBaseData.SetDirty( "ADDBY" );
								_rWAttributeBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _rWAttributeBaseData.ADDBY);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("ADDBY");
							}
							else {
								_rWAttributeBaseData.SetNotNull("ADDBY");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "ADDDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is DateTime ) {
							if ( (DateTime)value != _rWAttributeBaseData.ADDDTTM ) {
								_rWAttributeBaseData.SetDirty( "ADDDTTM" );
								_rWAttributeBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _rWAttributeBaseData.ADDDTTM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("ADDDTTM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("ADDDTTM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}) );
						}
						break;
					}

				case "ATTRKEY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is int ) {
							if ( (int)value != _rWAttributeBaseData.ATTRKEY ) {
								_rWAttributeBaseData.SetDirty( "ATTRKEY" );
								_rWAttributeBaseData.ATTRKEY = (int)value;
								InternalOnPropertyChanged("ATTRKEY", _rWAttributeBaseData.ATTRKEY);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("ATTRKEY");
							}
							else {
								_rWAttributeBaseData.SetNotNull("ATTRKEY");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}) );
						}
						break;
					}

				case "ATTRTYPE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.ATTRTYPE ) {
								_rWAttributeBaseData.SetDirty( "ATTRTYPE" );
								_rWAttributeBaseData.ATTRTYPE = (string)value;
								InternalOnPropertyChanged("ATTRTYPE", _rWAttributeBaseData.ATTRTYPE);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("ATTRTYPE");
							}
							else {
								_rWAttributeBaseData.SetNotNull("ATTRTYPE");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "COMMENTS": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.COMMENTS ) {
								_rWAttributeBaseData.SetDirty( "COMMENTS" );
								_rWAttributeBaseData.COMMENTS = (string)value;
								InternalOnPropertyChanged("COMMENTS", _rWAttributeBaseData.COMMENTS);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("COMMENTS");
							}
							else {
								_rWAttributeBaseData.SetNotNull("COMMENTS");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "COMMENTS_SEARCH": {
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.COMMENTS_SEARCH ) {
								_rWAttributeBaseData.SetDirty( "COMMENTS_SEARCH" );
								_rWAttributeBaseData.COMMENTS_SEARCH = (string)value;
								InternalOnPropertyChanged("COMMENTS", _rWAttributeBaseData.COMMENTS);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("COMMENTS_SEARCH");
							}
							else {
								_rWAttributeBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "COMPKEY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is int ) {
							if ( (int)value != _rWAttributeBaseData.COMPKEY ) {
								_rWAttributeBaseData.SetDirty( "COMPKEY" );
								_rWAttributeBaseData.COMPKEY = (int)value;
								InternalOnPropertyChanged("COMPKEY", _rWAttributeBaseData.COMPKEY);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("COMPKEY");
							}
							else {
								_rWAttributeBaseData.SetNotNull("COMPKEY");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}) );
						}
						break;
					}

				case "DISTFROMFT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.DISTFROMFT ) {
								_rWAttributeBaseData.SetDirty( "DISTFROMFT" );
								_rWAttributeBaseData.DISTFROMFT = (double)value;
								InternalOnPropertyChanged("DISTFROMFT", _rWAttributeBaseData.DISTFROMFT);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("DISTFROMFT");
							}
							else {
								_rWAttributeBaseData.SetNotNull("DISTFROMFT");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "DISTFROMM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.DISTFROMM ) {
								_rWAttributeBaseData.SetDirty( "DISTFROMM" );
								_rWAttributeBaseData.DISTFROMM = (double)value;
								InternalOnPropertyChanged("DISTFROMM", _rWAttributeBaseData.DISTFROMM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("DISTFROMM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("DISTFROMM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "DISTTOFT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.DISTTOFT ) {
								_rWAttributeBaseData.SetDirty( "DISTTOFT" );
								_rWAttributeBaseData.DISTTOFT = (double)value;
								InternalOnPropertyChanged("DISTTOFT", _rWAttributeBaseData.DISTTOFT);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("DISTTOFT");
							}
							else {
								_rWAttributeBaseData.SetNotNull("DISTTOFT");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "DISTTOM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.DISTTOM ) {
								_rWAttributeBaseData.SetDirty( "DISTTOM" );
								_rWAttributeBaseData.DISTTOM = (double)value;
								InternalOnPropertyChanged("DISTTOM", _rWAttributeBaseData.DISTTOM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("DISTTOM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("DISTTOM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "EFFDATE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is DateTime ) {
							if ( (DateTime)value != _rWAttributeBaseData.EFFDATE ) {
								_rWAttributeBaseData.SetDirty( "EFFDATE" );
								_rWAttributeBaseData.EFFDATE = (DateTime)value;
								InternalOnPropertyChanged("EFFDATE", _rWAttributeBaseData.EFFDATE);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("EFFDATE");
							}
							else {
								_rWAttributeBaseData.SetNotNull("EFFDATE");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}) );
						}
						break;
					}

				case "EXPDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is DateTime ) {
							if ( (DateTime)value != _rWAttributeBaseData.EXPDTTM ) {
								_rWAttributeBaseData.SetDirty( "EXPDTTM" );
								_rWAttributeBaseData.EXPDTTM = (DateTime)value;
								InternalOnPropertyChanged("EXPDTTM", _rWAttributeBaseData.EXPDTTM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("EXPDTTM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("EXPDTTM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}) );
						}
						break;
					}

				case "EXPFLAG": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.EXPFLAG ) {
								_rWAttributeBaseData.SetDirty( "EXPFLAG" );
								_rWAttributeBaseData.EXPFLAG = (string)value;
								InternalOnPropertyChanged("EXPFLAG", _rWAttributeBaseData.EXPFLAG);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("EXPFLAG");
							}
							else {
								_rWAttributeBaseData.SetNotNull("EXPFLAG");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "MARKERFROM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.MARKERFROM ) {
								_rWAttributeBaseData.SetDirty( "MARKERFROM" );
								_rWAttributeBaseData.MARKERFROM = (double)value;
								InternalOnPropertyChanged("MARKERFROM", _rWAttributeBaseData.MARKERFROM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("MARKERFROM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("MARKERFROM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "MARKERTO": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.MARKERTO ) {
								_rWAttributeBaseData.SetDirty( "MARKERTO" );
								_rWAttributeBaseData.MARKERTO = (double)value;
								InternalOnPropertyChanged("MARKERTO", _rWAttributeBaseData.MARKERTO);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("MARKERTO");
							}
							else {
								_rWAttributeBaseData.SetNotNull("MARKERTO");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "MODBY": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.MODBY ) {
								_rWAttributeBaseData.SetDirty( "MODBY" );
								_rWAttributeBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _rWAttributeBaseData.MODBY);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("MODBY");
							}
							else {
								_rWAttributeBaseData.SetNotNull("MODBY");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "MODDTTM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is DateTime ) {
							if ( (DateTime)value != _rWAttributeBaseData.MODDTTM ) {
								_rWAttributeBaseData.SetDirty( "MODDTTM" );
								_rWAttributeBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _rWAttributeBaseData.MODDTTM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("MODDTTM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("MODDTTM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}) );
						}
						break;
					}

				case "OFFSET": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.OFFSET ) {
								_rWAttributeBaseData.SetDirty( "OFFSET" );
								_rWAttributeBaseData.OFFSET = (double)value;
								InternalOnPropertyChanged("OFFSET", _rWAttributeBaseData.OFFSET);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("OFFSET");
							}
							else {
								_rWAttributeBaseData.SetNotNull("OFFSET");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "OFFSETTO": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.OFFSETTO ) {
								_rWAttributeBaseData.SetDirty( "OFFSETTO" );
								_rWAttributeBaseData.OFFSETTO = (double)value;
								InternalOnPropertyChanged("OFFSETTO", _rWAttributeBaseData.OFFSETTO);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("OFFSETTO");
							}
							else {
								_rWAttributeBaseData.SetNotNull("OFFSETTO");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "RWATTRKEY": {
						if ( value is int ) {
							if ( (int)value != _rWAttributeBaseData.RWATTRKEY ) {
								_rWAttributeBaseData.SetDirty( "RWATTRKEY" );
								IsValid = false;
								IsLoaded = false;
								_rWAttributeBaseData.RWATTRKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("RWATTRKEY", _rWAttributeBaseData.RWATTRKEY);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("RWATTRKEY");
							}
							else {
								_rWAttributeBaseData.SetNotNull("RWATTRKEY");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}) );
						}
						break;
					}

				case "SCHMICON": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.SCHMICON ) {
								_rWAttributeBaseData.SetDirty( "SCHMICON" );
								_rWAttributeBaseData.SCHMICON = (string)value;
								InternalOnPropertyChanged("SCHMICON", _rWAttributeBaseData.SCHMICON);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("SCHMICON");
							}
							else {
								_rWAttributeBaseData.SetNotNull("SCHMICON");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "VALCHAR": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is string ) {
							if ( (string)value != _rWAttributeBaseData.VALCHAR ) {
								_rWAttributeBaseData.SetDirty( "VALCHAR" );
								_rWAttributeBaseData.VALCHAR = (string)value;
								InternalOnPropertyChanged("VALCHAR", _rWAttributeBaseData.VALCHAR);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("VALCHAR");
							}
							else {
								_rWAttributeBaseData.SetNotNull("VALCHAR");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}) );
						}
						break;
					}

				case "VALDATE": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is DateTime ) {
							if ( (DateTime)value != _rWAttributeBaseData.VALDATE ) {
								_rWAttributeBaseData.SetDirty( "VALDATE" );
								_rWAttributeBaseData.VALDATE = (DateTime)value;
								InternalOnPropertyChanged("VALDATE", _rWAttributeBaseData.VALDATE);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("VALDATE");
							}
							else {
								_rWAttributeBaseData.SetNotNull("VALDATE");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}) );
						}
						break;
					}

				case "VALFLOAT": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.VALFLOAT ) {
								_rWAttributeBaseData.SetDirty( "VALFLOAT" );
								_rWAttributeBaseData.VALFLOAT = (double)value;
								InternalOnPropertyChanged("VALFLOAT", _rWAttributeBaseData.VALFLOAT);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("VALFLOAT");
							}
							else {
								_rWAttributeBaseData.SetNotNull("VALFLOAT");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				case "VALFLOATM": {
						if ( CanAutoLoad( name ) )
							LoadByKey();
						if ( value is double ) {
							if ( (double)value != _rWAttributeBaseData.VALFLOATM ) {
								_rWAttributeBaseData.SetDirty( "VALFLOATM" );
								_rWAttributeBaseData.VALFLOATM = (double)value;
								InternalOnPropertyChanged("VALFLOATM", _rWAttributeBaseData.VALFLOATM);
							}
							if ( IsEmptyValue(value) ) {
								_rWAttributeBaseData.SetNull("VALFLOATM");
							}
							else {
								_rWAttributeBaseData.SetNotNull("VALFLOATM");
							}
						}
						else {
							returnValue = new Result( 28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}) );
						}
						break;
					}

				default: {
						returnValue = base.SetDataValue(name, value);
						break;
					}
			}
			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_rWAttributeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_rWAttributeBaseData.ATTRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_rWAttributeBaseData.ATTRTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_rWAttributeBaseData.DISTFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.DISTFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.DISTTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.DISTTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_rWAttributeBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_rWAttributeBaseData.EXPFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.MARKERFROM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.MARKERTO = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_rWAttributeBaseData.OFFSET = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.OFFSETTO = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.RWATTRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_rWAttributeBaseData.SCHMICON = "NONE";
			_rWAttributeBaseData.VALCHAR = Welririx.Core.Business.NullDefault.StringDefault;
			_rWAttributeBaseData.VALDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_rWAttributeBaseData.VALFLOAT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_rWAttributeBaseData.VALFLOATM = Welririx.Core.Business.NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		static object m_SchemaTableSync = new object();
	}
}
