/*
 * Bindable ingredient record with a GUID public key, a name, and a usage type held both as a
 * numeric ID and as a transfer object.
 */
using brimelio.myCheckMobile.Shared.Models;
using System;

namespace brimelio.myCheckMobile.Models
{
    public class IngredientModel : ModelBase
    {
        #region fields
        private Guid publicKey;
        private string name;
        private int ingredientUsageTypeID;
        private IngredientUsageTypeDto ingredientUsageType;
        #endregion fields

        #region properties
        public Guid PublicKey { get { return publicKey; } set { SetProperty(ref publicKey, value); } }
        public string Name { get { return name; } set { SetProperty(ref name, value); } }
        /// <summary>
        /// This ID and IngredientUsageType are stored separately; setting one leaves the other
        /// unchanged, so callers keep them consistent.
        /// </summary>
        public int IngredientUsageTypeID { get { return ingredientUsageTypeID; } set { SetProperty(ref ingredientUsageTypeID, value); } }
        public IngredientUsageTypeDto IngredientUsageType { get { return ingredientUsageType; } set { SetProperty(ref ingredientUsageType, value); } }
        #endregion properties


    }
}
