namespace Welririx.AssetManagement.Roadway
{
    using System;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;

    /// <summary>
    /// A collection of ConditionIndexHistory objects.
    /// </summary>
    [Serializable()]
    public class ConditionIndexHistoryCollection : ConditionIndexHistoryCollectionBase, IConditionIndexHistoryCollection
    {
        #region Constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public ConditionIndexHistoryCollection() { }
        /// <summary>
        /// Deserialization Constructor.
        /// </summary>
        public ConditionIndexHistoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>
        /// Gets or sets the Inspection.
        /// Refer to the help file for more information
        /// </summary>
        public int Inspection
        {
            get
            {
                // INSPKEY is not one of the cases in the base GetDataValue, so it goes to the
                // inherited lookup. The unboxing cast throws unless that value is a boxed Int32.
                return (int)GetDataValue("INSPKEY");
            }
            set
            {
                // SetDataValue reports failure through its returned Result, which is discarded
                // here, so a rejected value goes unreported.
                SetDataValue("INSPKEY", value);
            }
        }
        /// <summary>
        /// Gets or sets the InspectionCategory.
        /// Refer to the help file for more information
        /// </summary>
        public String InspectionCategory
        {
            get
            {
                // A null value comes back as a null string, but a value that is not a string makes
                // the cast throw.
                return (string)GetDataValue("INSPCATEGORY");
            }
            set
            {
                // As with Inspection, the Result from SetDataValue is ignored.
                SetDataValue("INSPCATEGORY", value);
            }
        }
    }
}
