/*
 * Plain data shapes for a dining area and its optional floor plan: an AreaDto carries at most one
 * AreaSchemaDto, whose Objects are the items placed on it. None of the three types holds logic or
 * raises change notifications.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    using brimelio.myCheckMobile.Shared.Helpers;
    using System;
    using System.Collections.Generic;

    public class AreaDto
    {
        public Guid PublicKey { get; set; }
        public string Name { get; set; }
        public bool AllowGenericTransactions { get; set; }
        /// <summary>
        /// Left unset it is 0, which is Never.
        /// </summary>
        public Enums.UseSetClientNumberValues UseSetClientNumber { get; set; }
        public uint ImplicitNumberOfCustomers { get; set; }
        /// <summary>
        /// Floor plan shown on tablets; null when the area has none.
        /// </summary>
        public AreaSchemaDto AreaSchema { get; set; }
    }

    public class AreaSchemaDto
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public IEnumerable<AreaSchemaExtensionDto> Objects { get; set; }
    }

    /// <summary>
    /// One object of a floor plan; ObjectTypeID is an Enums.AreaSchemaObjectType value.
    /// </summary>
    public class AreaSchemaExtensionDto
    {
        /// <summary>
        /// Decor and Ornament share 2, and LabeledText and Text share 3, so casting either number
        /// gives one value under two names.
        /// </summary>
        public int ObjectTypeID { get; set; }
        public Guid PublicKey { get; set; }
        public double LocationX { get; set; }
        public double LocationY { get; set; }
        public double ObjectWidth { get; set; }
        public double ObjectHeight { get; set; }
        public string ObjectText { get; set; }
        public int? ObjectCapacity { get; set; }
        public double ObjectRotation { get; set; }
        public int ObjectShape { get; set; }
    }
}
