/*
 * Writes one named value into an inspection record held in _roadwayServiceInspectionBaseData,
 * keeping its change tracking and null tracking in step with each write. SetDataValue upper-cases
 * the name and picks one case per column. Most cases first let CanAutoLoad decide whether
 * LoadByKey should fill the record, then require the boxed value to be exactly the column's type.
 * A changed value is marked dirty, stored, and announced through InternalOnPropertyChanged, and
 * the column's null flag then follows Component.IsEmptyValue whether or not the value changed. A
 * value of the wrong type leaves the field as it was and returns an error Result instead of
 * throwing. INSPKEY also resets the component's valid and loaded state, OBSERVATIONSETTING also
 * accepts an InspectionObservation object, and names not listed here go to the base class.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
    /// This object contains all of the functionality mapped to the RWServiceInspection table in the database.
	/// </summary>
	/// <design cref="Manual-Work Orders/Inspections/Service Inspection"/>
	public abstract partial class RoadwayServiceInspectionBase : Component, IRoadwayServiceInspectionBase
	{
		#region interface
		#region -- inner event handling methods --
		/// <summary>
		/// Every accepted write follows the same steps in a fixed order: autoload, type test,
		/// change test, SetDirty before the assignment, the notification after it, and finally the
		/// null flag. A new column should copy one case whole. Because a wrong type is reported
		/// only through the returned Result and nothing is thrown, callers must check the return
		/// value to learn that a write was refused.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// Only the type-mismatch branches and the default case replace this value. A listed
			// column whose value was accepted, even when it did not change, reports success.
			Result result = Result.Success;

			// Matching ignores case, so "assetlen", "AssetLen" and "ASSETLEN" all reach the same
			// case. A null name throws NullReferenceException at this call before any case runs.
			switch(name.ToUpper()) 
			{
				// Like most cases, ADDBY first asks CanAutoLoad whether LoadByKey should run. When
				// the load runs, the comparison below is made against the loaded value. The Result
				// of LoadByKey is not examined, and the load happens even if the value then fails
				// the type test.
				case "ADDBY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					// A null value is not a String, so null cannot be written through this path.
					// It falls to the error branch, and because Convert.ToString(null) returns an
					// empty string, the message shows an empty value.
					if (value is String)
					{
						// String inequality compares contents and is case-sensitive. Replacing "x"
						// with "X" counts as a change, while writing "x" over a stored "x" skips
						// this block entirely.
						if ((string)value != _roadwayServiceInspectionBaseData.ADDBY)
						{
							// The dirty mark is set only on a real change, so sending back the
							// value that is already stored does not flag the column for saving.
							_roadwayServiceInspectionBaseData.SetDirty("ADDBY");

							_roadwayServiceInspectionBaseData.ADDBY = (string)value;
							// Listeners receive the value read back from the data object after the
							// assignment, which is the new value.
							InternalOnPropertyChanged("ADDBY", _roadwayServiceInspectionBaseData.ADDBY);
						}
						// This check sits outside the change test, so every accepted write
						// refreshes the null flag, including one that leaves the value the same.
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ADDBY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					// On leaving the switch, result is still Success unless the type test above
					// failed.
					break;
				}

				// DateTime columns accept only a boxed System.DateTime. A date given as text is
				// not parsed here; it fails the type test and returns error 28011 naming
				// System.DateTime.
				case "ADDDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						// DateTime inequality compares ticks only. Two values with equal ticks but
						// a different Kind count as equal, so such a write neither marks the
						// column dirty nor raises the event.
						if ((DateTime)value != _roadwayServiceInspectionBaseData.ADDDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ADDDTTM");

							_roadwayServiceInspectionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _roadwayServiceInspectionBaseData.ADDDTTM);
						}
						// The null flag follows IsEmptyValue for the DateTime itself. Whether a
						// default DateTime counts as empty is decided there, not in this method.
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ADDDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// Double columns need a boxed double. For example, SetDataValue("assetlen", 5)
				// passes a boxed int and fails the type test, so ASSETLEN is left alone. The error
				// Result carries code 28011 with the arguments "assetlen", "System.Double" and
				// "5". The caller's own spelling of the name goes into the message. Passing 5.0 is
				// accepted.
				case "ASSETLEN":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						// Doubles are compared exactly, so 1.0 and 0.9999999 differ and mark the
						// column dirty. NaN never equals itself, so a NaN write always counts as a
						// change.
						if ((double)value != _roadwayServiceInspectionBaseData.ASSETLEN)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ASSETLEN");

							_roadwayServiceInspectionBaseData.ASSETLEN = (double)value;
							// The notification is raised only inside the change block. Setting
							// ASSETLEN to 5.0 twice in a row raises it once.
							InternalOnPropertyChanged("ASSETLEN", _roadwayServiceInspectionBaseData.ASSETLEN);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ASSETLEN");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ASSETLEN");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// This unit column is stored separately from ASSETLEN. Setting one does not touch
				// the other, and no unit conversion happens in this method.
				case "ASSETLENUOM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						// Comparison is exact, so a change in letter case alone marks the column
						// dirty and raises the notification.
						if ((string)value != _roadwayServiceInspectionBaseData.ASSETLENUOM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ASSETLENUOM");

							_roadwayServiceInspectionBaseData.ASSETLENUOM = (string)value;
							InternalOnPropertyChanged("ASSETLENUOM", _roadwayServiceInspectionBaseData.ASSETLENUOM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ASSETLENUOM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ASSETLENUOM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Same handling as ASSETLEN: an int such as 3 is rejected with error 28011, while
				// 3.0 is stored.
				case "ASSETWID":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						// Writing 2.5 over a stored 2.5 leaves the dirty flag and the event
						// untouched, but the null flag below is still reapplied.
						if ((double)value != _roadwayServiceInspectionBaseData.ASSETWID)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ASSETWID");

							_roadwayServiceInspectionBaseData.ASSETWID = (double)value;
							InternalOnPropertyChanged("ASSETWID", _roadwayServiceInspectionBaseData.ASSETWID);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ASSETWID");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ASSETWID");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// The autoload runs before the type test. A write that is then rejected, for
				// example an int passed for this string column, can still trigger LoadByKey.
				case "ASSETWIDUOM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.ASSETWIDUOM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ASSETWIDUOM");

							_roadwayServiceInspectionBaseData.ASSETWIDUOM = (string)value;
							InternalOnPropertyChanged("ASSETWIDUOM", _roadwayServiceInspectionBaseData.ASSETWIDUOM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ASSETWIDUOM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ASSETWIDUOM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. Any String instance passes the type test; its contents
				// are not checked beyond the comparison with the stored value.
				case "ASSIGNTO":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						// The stored value may itself be null, for example on a record that was
						// never loaded. Any non-null string then compares as different and is
						// marked dirty.
						if ((string)value != _roadwayServiceInspectionBaseData.ASSIGNTO)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ASSIGNTO");

							_roadwayServiceInspectionBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _roadwayServiceInspectionBaseData.ASSIGNTO);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ASSIGNTO");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ASSIGNTO");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Int32 columns need an exact boxed int. A long such as 7L, a short, or the double
				// 7.0 all fail, because the is test applies no numeric conversion to boxed values.
				// The result is error 28011 naming System.Int32.
				case "BUDGETNUMBER":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						// Writing 0 over a stored 0 is not a change, so the column is not marked
						// dirty even when it is currently flagged as null. Only the null-flag step
						// below runs for that write.
						if ((int)value != _roadwayServiceInspectionBaseData.BUDGETNUMBER)
						{
							_roadwayServiceInspectionBaseData.SetDirty("BUDGETNUMBER");

							_roadwayServiceInspectionBaseData.BUDGETNUMBER = (int)value;
							InternalOnPropertyChanged("BUDGETNUMBER", _roadwayServiceInspectionBaseData.BUDGETNUMBER);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("BUDGETNUMBER");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("BUDGETNUMBER");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Stored as a plain string. This method applies no rule to its contents and does
				// not act on any other column when it changes.
				case "CANCELINSP":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.CANCELINSP)
						{
							_roadwayServiceInspectionBaseData.SetDirty("CANCELINSP");

							_roadwayServiceInspectionBaseData.CANCELINSP = (string)value;
							InternalOnPropertyChanged("CANCELINSP", _roadwayServiceInspectionBaseData.CANCELINSP);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("CANCELINSP");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("CANCELINSP");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column with autoload. The COMMENTS_SEARCH case below writes a
				// separate column and does not change this one.
				case "COMMENTS":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.COMMENTS)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMMENTS");

							_roadwayServiceInspectionBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _roadwayServiceInspectionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMMENTS");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMMENTS");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Unlike most cases, this one has no autoload step. The comparison runs against
				// whatever COMMENTS_SEARCH value the record already holds, and setting it never
				// causes LoadByKey to run.
				case "COMMENTS_SEARCH":
				{
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.COMMENTS_SEARCH)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMMENTS_SEARCH");

							_roadwayServiceInspectionBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _roadwayServiceInspectionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMMENTS_SEARCH");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. A rejected type leaves the stored value, its dirty mark
				// and its null flag exactly as they were.
				case "COMPBY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.COMPBY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMPBY");

							_roadwayServiceInspectionBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _roadwayServiceInspectionBaseData.COMPBY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMPBY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMPBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column handled like ADDDTTM. Only a boxed System.DateTime is accepted.
				case "COMPDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						// Equal tick counts mean no change, so the column stays clean and no event
						// is raised.
						if ((DateTime)value != _roadwayServiceInspectionBaseData.COMPDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMPDTTM");

							_roadwayServiceInspectionBaseData.COMPDTTM = (DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", _roadwayServiceInspectionBaseData.COMPDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMPDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMPDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// COMPKEY is handled as a plain column here. Changing it marks it dirty but leaves
				// IsValid and IsLoaded alone and does not call NotifyParent; only the INSPKEY case
				// does those things.
				case "COMPKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.COMPKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMPKEY");

							_roadwayServiceInspectionBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _roadwayServiceInspectionBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMPKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. The value is stored as given, with no splitting or
				// parsing.
				case "COMPONENTS":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.COMPONENTS)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMPONENTS");

							_roadwayServiceInspectionBaseData.COMPONENTS = (string)value;
							InternalOnPropertyChanged("COMPONENTS", _roadwayServiceInspectionBaseData.COMPONENTS);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("COMPONENTS");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMPONENTS");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Each of the four distance columns is set independently. Nothing here converts
				// between the FT and M pairs or checks that a from-distance is below a
				// to-distance.
				case "DISTFROMFT":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						if ((double)value != _roadwayServiceInspectionBaseData.DISTFROMFT)
						{
							_roadwayServiceInspectionBaseData.SetDirty("DISTFROMFT");

							_roadwayServiceInspectionBaseData.DISTFROMFT = (double)value;
							InternalOnPropertyChanged("DISTFROMFT", _roadwayServiceInspectionBaseData.DISTFROMFT);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("DISTFROMFT");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("DISTFROMFT");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// Same double handling as DISTFROMFT. A boxed float fails the exact double test as
				// well.
				case "DISTFROMM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						if ((double)value != _roadwayServiceInspectionBaseData.DISTFROMM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("DISTFROMM");

							_roadwayServiceInspectionBaseData.DISTFROMM = (double)value;
							InternalOnPropertyChanged("DISTFROMM", _roadwayServiceInspectionBaseData.DISTFROMM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("DISTFROMM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("DISTFROMM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// Same double handling as the other distance columns.
				case "DISTTOFT":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						if ((double)value != _roadwayServiceInspectionBaseData.DISTTOFT)
						{
							_roadwayServiceInspectionBaseData.SetDirty("DISTTOFT");

							_roadwayServiceInspectionBaseData.DISTTOFT = (double)value;
							InternalOnPropertyChanged("DISTTOFT", _roadwayServiceInspectionBaseData.DISTTOFT);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("DISTTOFT");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("DISTTOFT");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// Same double handling as the other distance columns. A rejected value leaves the
				// column as it was.
				case "DISTTOM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is double)
					{
						if ((double)value != _roadwayServiceInspectionBaseData.DISTTOM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("DISTTOM");

							_roadwayServiceInspectionBaseData.DISTTOM = (double)value;
							InternalOnPropertyChanged("DISTTOM", _roadwayServiceInspectionBaseData.DISTTOM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("DISTTOM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("DISTTOM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column. Nothing here checks its relation to any other date column.
				case "EXPDATE":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						if ((DateTime)value != _roadwayServiceInspectionBaseData.EXPDATE)
						{
							_roadwayServiceInspectionBaseData.SetDirty("EXPDATE");

							_roadwayServiceInspectionBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _roadwayServiceInspectionBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("EXPDATE");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("EXPDATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// Int32 column holding a key value. Writing it does not load or check the record
				// it refers to.
				case "GROUPINSPKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.GROUPINSPKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("GROUPINSPKEY");

							_roadwayServiceInspectionBaseData.GROUPINSPKEY = (int)value;
							InternalOnPropertyChanged("GROUPINSPKEY", _roadwayServiceInspectionBaseData.GROUPINSPKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("GROUPINSPKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("GROUPINSPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Int32 column. Like GROUPINSPKEY, it is stored without any lookup of the
				// referenced record.
				case "GRPINSPSCHEDKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("GRPINSPSCHEDKEY");

							_roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = (int)value;
							InternalOnPropertyChanged("GRPINSPSCHEDKEY", _roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("GRPINSPSCHEDKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("GRPINSPSCHEDKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column with autoload before the comparison.
				case "INITBY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.INITBY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INITBY");

							_roadwayServiceInspectionBaseData.INITBY = (string)value;
							InternalOnPropertyChanged("INITBY", _roadwayServiceInspectionBaseData.INITBY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INITBY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INITBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column handled like ADDDTTM.
				case "INITDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						if ((DateTime)value != _roadwayServiceInspectionBaseData.INITDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INITDTTM");

							_roadwayServiceInspectionBaseData.INITDTTM = (DateTime)value;
							InternalOnPropertyChanged("INITDTTM", _roadwayServiceInspectionBaseData.INITDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INITDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INITDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// INSPKEY has no autoload step, and a change to it does more than the other
				// columns do. It resets the component's state and tells the parent.
				case "INSPKEY":
				{
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.INSPKEY)
						{
							// special case for properties that are part of the primary key
							_roadwayServiceInspectionBaseData.SetDirty("INSPKEY");
							// Both flags are cleared before the new key is stored. After the
							// change, the component no longer reports itself as valid or loaded.
							IsValid = false;
							IsLoaded = false;
							_roadwayServiceInspectionBaseData.INSPKEY = (int)value;
							// The parent is notified after the new key is stored, so it sees the
							// new INSPKEY. Property-changed listeners are called after the parent.
							NotifyParent();
							InternalOnPropertyChanged("INSPKEY", _roadwayServiceInspectionBaseData.INSPKEY);
						}
						// As with the other columns, an unchanged key still refreshes the null
						// flag but leaves IsValid and IsLoaded as they were.
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INSPKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INSPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Int32 column with autoload. Changing it does not reset IsValid or IsLoaded.
				case "INSPSCHEDKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.INSPSCHEDKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INSPSCHEDKEY");

							_roadwayServiceInspectionBaseData.INSPSCHEDKEY = (int)value;
							InternalOnPropertyChanged("INSPSCHEDKEY", _roadwayServiceInspectionBaseData.INSPSCHEDKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INSPSCHEDKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INSPSCHEDKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column with autoload.
				case "INSPSOURCE":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.INSPSOURCE)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INSPSOURCE");

							_roadwayServiceInspectionBaseData.INSPSOURCE = (string)value;
							InternalOnPropertyChanged("INSPSOURCE", _roadwayServiceInspectionBaseData.INSPSOURCE);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INSPSOURCE");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INSPSOURCE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Int32 column. A boxed enum or a long passed here fails the type test.
				case "INSPTYPEKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.INSPTYPEKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INSPTYPEKEY");

							_roadwayServiceInspectionBaseData.INSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("INSPTYPEKEY", _roadwayServiceInspectionBaseData.INSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("INSPTYPEKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INSPTYPEKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. Its value is taken only from the caller; this method
				// does not fill it in on other writes.
				case "MODBY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.MODBY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("MODBY");

							_roadwayServiceInspectionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _roadwayServiceInspectionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("MODBY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column. Like MODBY, it changes only when it is written directly through
				// this method.
				case "MODDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						if ((DateTime)value != _roadwayServiceInspectionBaseData.MODDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("MODDTTM");

							_roadwayServiceInspectionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _roadwayServiceInspectionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("MODDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// This case accepts two kinds of value: an InspectionObservation object or a
				// string.
				case "OBSERVATIONSETTING":
				{
					if (CanAutoLoad(name))
						LoadByKey();
			
					// An InspectionObservation is passed to base.SetProperty under the name
					// "ObservationSetting", and the break leaves the switch at once. The string
					// column, its dirty mark and its null flag are not touched, and result stays
					// Success.
					if (value is InspectionObservation)
					{
						base.SetProperty("ObservationSetting", value);
						break;
					}
					
					// Any other value that is not a string, null included, goes to the error
					// branch. Its message names only System.String as the expected type, even
					// though an InspectionObservation is also accepted.
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.OBSERVATIONSETTING)
						{
							_roadwayServiceInspectionBaseData.SetDirty("OBSERVATIONSETTING");

							_roadwayServiceInspectionBaseData.OBSERVATIONSETTING = (string)value;
							InternalOnPropertyChanged("OBSERVATIONSETTING", _roadwayServiceInspectionBaseData.OBSERVATIONSETTING);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("OBSERVATIONSETTING");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("OBSERVATIONSETTING");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));

					break;
				}

				// Int32 column. An int passed as text fails the type test.
				case "PLANKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.PLANKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("PLANKEY");

							_roadwayServiceInspectionBaseData.PLANKEY = (int)value;
							InternalOnPropertyChanged("PLANKEY", _roadwayServiceInspectionBaseData.PLANKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("PLANKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("PLANKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// Stored as a string. This method applies no ordering or allowed set of values.
				case "PRIORITY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.PRIORITY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("PRIORITY");

							_roadwayServiceInspectionBaseData.PRIORITY = (string)value;
							InternalOnPropertyChanged("PRIORITY", _roadwayServiceInspectionBaseData.PRIORITY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("PRIORITY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("PRIORITY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column with autoload before the comparison.
				case "PROBLEM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.PROBLEM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("PROBLEM");

							_roadwayServiceInspectionBaseData.PROBLEM = (string)value;
							InternalOnPropertyChanged("PROBLEM", _roadwayServiceInspectionBaseData.PROBLEM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("PROBLEM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("PROBLEM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. Its null flag follows IsEmptyValue on every accepted
				// write.
				case "PROJECT":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.PROJECT)
						{
							_roadwayServiceInspectionBaseData.SetDirty("PROJECT");

							_roadwayServiceInspectionBaseData.PROJECT = (string)value;
							InternalOnPropertyChanged("PROJECT", _roadwayServiceInspectionBaseData.PROJECT);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("PROJECT");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("PROJECT");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column. Stored as given, with no trimming or format check.
				case "REFERENCENO":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.REFERENCENO)
						{
							_roadwayServiceInspectionBaseData.SetDirty("REFERENCENO");

							_roadwayServiceInspectionBaseData.REFERENCENO = (string)value;
							InternalOnPropertyChanged("REFERENCENO", _roadwayServiceInspectionBaseData.REFERENCENO);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("REFERENCENO");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("REFERENCENO");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Standard string column with autoload.
				case "RESPONSIBILITY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is String)
					{
						if ((string)value != _roadwayServiceInspectionBaseData.RESPONSIBILITY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("RESPONSIBILITY");

							_roadwayServiceInspectionBaseData.RESPONSIBILITY = (string)value;
							InternalOnPropertyChanged("RESPONSIBILITY", _roadwayServiceInspectionBaseData.RESPONSIBILITY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("RESPONSIBILITY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("RESPONSIBILITY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				
					break;
				}

				// Another plain Int32 column. Changing it neither resets IsValid or IsLoaded nor
				// calls NotifyParent.
				case "ROWPKEY":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is Int32)
					{
						if ((int)value != _roadwayServiceInspectionBaseData.ROWPKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("ROWPKEY");

							_roadwayServiceInspectionBaseData.ROWPKEY = (int)value;
							InternalOnPropertyChanged("ROWPKEY", _roadwayServiceInspectionBaseData.ROWPKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("ROWPKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("ROWPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column. Its ordering against STARTDTTM or other dates is not checked
				// here.
				case "SCHEDDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						if ((DateTime)value != _roadwayServiceInspectionBaseData.SCHEDDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("SCHEDDTTM");

							_roadwayServiceInspectionBaseData.SCHEDDTTM = (DateTime)value;
							InternalOnPropertyChanged("SCHEDDTTM", _roadwayServiceInspectionBaseData.SCHEDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("SCHEDDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("SCHEDDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// DateTime column handled like ADDDTTM. Only a boxed System.DateTime is stored.
				case "STARTDTTM":
				{
					// Optimized autoload
					if(CanAutoLoad(name))
						LoadByKey();
			
					if (value is System.DateTime)
					{
						if ((DateTime)value != _roadwayServiceInspectionBaseData.STARTDTTM)
						{
							_roadwayServiceInspectionBaseData.SetDirty("STARTDTTM");

							_roadwayServiceInspectionBaseData.STARTDTTM = (DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _roadwayServiceInspectionBaseData.STARTDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayServiceInspectionBaseData.SetNull("STARTDTTM");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("STARTDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
				
					break;
				}

				// Any name that matches none of the cases above after upper-casing goes to the
				// base implementation. Its Result is returned as is, so an unknown or misspelt
				// name gets whatever the base class reports.
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			// Callers learn of failure only through this value. A rejected type leaves the field
			// unchanged, and nothing is thrown.
			return result;
		}
		#endregion		
		#endregion
	}
}
