/*
 * Language option pairing a code with a display name; ToString returns the name, so controls that
 * show an item's string display it.
 */
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.Models
{
    public class LanguageModel : ModelBase
    {
        //fields
        private string code;
        private string name;

        //properties
        public string Code { get { return code; } set { SetProperty(ref code, value); } }
        public string Name { get { return name; } set { SetProperty(ref name, value); } }

        //ctor
        public LanguageModel(string code, string name)
        {
            // The fields are written directly here, not through SetProperty.
            this.name = name;
            this.code = code;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
