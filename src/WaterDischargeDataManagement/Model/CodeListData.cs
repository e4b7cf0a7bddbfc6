using WaterDischargeDataManagement.ZenterixCodeListService;

namespace WaterDischargeDataManagement.Model
{
    /// <summary>
    /// This class includes all needed codelist data.
    /// </summary>
    public class CodeListData
    {
        /// <summary>
        /// Gets or sets the data rows.
        /// </summary>
        /// <value>
        /// The data rows.
        /// </value>
        public Row[] dataRows { get; set; }

        /// <summary>
        /// Gets or sets the codelist.
        /// </summary>
        /// <value>
        /// The codelist.
        /// </value>
        public CodeListDocument codelist { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeListData"/> class.
        /// </summary>
        public CodeListData()
        {
        }
    }
}
