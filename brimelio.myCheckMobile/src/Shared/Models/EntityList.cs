namespace brimelio.myCheckMobile.Shared.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// A list of entities as the data service sends it.
    /// </summary>
    public class EntityList<T>
    {
        public List<T> Entities { get; set; }
    }
}
