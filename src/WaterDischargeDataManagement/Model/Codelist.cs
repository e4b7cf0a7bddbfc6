namespace WaterDischargeDataManagement.Model
{
    /// <summary>
    /// This Codelist class is relevant for Codelist management.
    /// </summary>
    public class Codelist
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets the last change date.
        /// </summary>
        /// <value>
        /// The last change date.
        /// </value>
        public System.DateTime lastChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the last refresh date.
        /// </summary>
        /// <value>
        /// The last refresh date.
        /// </value>
        public System.DateTime lastRefreshDate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Codelist" /> class.
        /// </summary>
        public Codelist()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Codelist"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="name">The name.</param>
        public Codelist(int id, string name)
        {
            // Only the id and name are set here. Both dates stay at DateTime.MinValue until they
            // are assigned, so a list built from the defaults has no known change or refresh date.
            this.id = id;
            // The name is not checked for uniqueness. The default catalogue uses one name for two
            // different ids, so look lists up by id.
            this.name = name;
        }
    }
}
