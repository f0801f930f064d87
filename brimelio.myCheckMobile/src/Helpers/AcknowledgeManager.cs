/*
 * Tracks, per user key, how many times the double-tap-order hint has been shown, and stores those
 * counts as JSON in settings. The constructor loads the map from Settings.UserAcknowledges.
 * AcknowledgeAboutDoubleTapOrder finds or creates the user's entry and lets
 * SimpleAcknowledge.TryHit decide whether to show the message box. It saves the whole map only
 * when the hint was actually shown.
 */
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Views;
using System;
using System.Collections.Generic;

namespace brimelio.myCheckMobile.Helpers
{
    public class AcknowledgeManager
    {
        public Dictionary<Guid, Acknowledges> _userAcknowledges;

        public AcknowledgeManager()
        {
            bool defaultValue;
            this._userAcknowledges = Static.DeserializeFromJson<Dictionary<Guid, Acknowledges>>(Settings.UserAcknowledges,out defaultValue,true);

            // A null result, such as when nothing was deserialized, is replaced with an empty map
            // so later lookups never meet null.
            if (this._userAcknowledges == null)
            {
                this._userAcknowledges = new Dictionary<Guid, Acknowledges>();
            }
        }

        public void AcknowledgeAboutDoubleTapOrder(Guid userKey)
        {
            Acknowledges acknowledges;
            if (_userAcknowledges.TryGetValue(userKey, out acknowledges) == false)
            {
                acknowledges = new Acknowledges();
                // The new entry is only persisted if TryHit succeeds; a fresh entry starts at 0 of
                // 3, so a user's first call always shows the hint and saves.
                this._userAcknowledges.Add(userKey, acknowledges);
            }

            if (acknowledges.KnowAboutDoubleTapOrder.TryHit( () => MessageBox.Show(
                Translator.GetTranslation(nameof(Translator.UserAcknowledgeAboutProductDetailsView)),
                Translator.GetTranslation("UserAcknowledgeTitle"))) )
            {
                this.Save();
            }
        }

        private void Save()
        {
            Settings.UserAcknowledges = Static.SerializeToJson(this._userAcknowledges);
        }
    }

    public class Acknowledges
    {
        /// <summary>
        /// Each new entry allows the hint to be shown three times.
        /// </summary>
        public SimpleAcknowledge KnowAboutDoubleTapOrder { get; set; } = new SimpleAcknowledge() {MaximumOccurences = 3 };
    }


    public class SimpleAcknowledge
    {
        public short Occurence { get; set; }

        public short MaximumOccurences { get; set; }

        /// <summary>
        /// Returns whether onHit ran, and callers use that to decide whether to save.
        /// </summary>
        public bool TryHit(Action onHit)
        {
            // The check runs before the increment. With MaximumOccurences 3 the hint shows for
            // Occurence 0, 1 and 2, three times in all, and is refused after that.
            if (this.Occurence >= this.MaximumOccurences)
            {
                return false;
            }


            this.Occurence++;
            onHit?.Invoke();
            return true;

        }
    }
}
