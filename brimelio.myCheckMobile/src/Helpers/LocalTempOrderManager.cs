/*
 * Keeps a per-table draft of unsent order items in a JSON data file named currentOrder_ plus the
 * table, through FileOperation.Instance. SetLocalTempOrder writes only items flagged IsNew.
 * GetLocalTempOrder asks the user before appending the saved items to a list, and
 * DeleteLocalTempOrder removes the file.
 */
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.Helpers
{
    public static class LocalTempOrderManager
    {
        const string localTempOrderFile = "currentOrder";
        public static void SetLocalTempOrder(string table, List<OrderItemDto> list)
        {
            var newListItems = list.Where(x => x.IsNew).ToList();
            // With no new items nothing is written, so a file saved earlier for the same table
            // stays in place.
            if (newListItems.Count == 0) return;

            var filename = localTempOrderFile + "_" + table;

            var content = Static.SerializeToJson(newListItems);
            if (!string.IsNullOrEmpty(content)) FileOperation.Instance.SaveDataFile(filename, content);
        }
        public static async Task<bool> GetLocalTempOrder(string table, List<OrderItemDto> currentList)
        {
            var result = false;

            var filename = localTempOrderFile + "_" + table;
            if (FileOperation.Instance.FileExists(filename))
            {
                // Declining the prompt leaves the file on disk, so the same question comes up on
                // the next call.
                if (await MessageBox.Show(Translator.GetTranslation("GetLocalTempOrderMessage"), "", Translator.GetTranslation("Yes"), Translator.GetTranslation("No")))
                {
                    var json = FileOperation.Instance.LoadDataFile(filename);

                    var data = JsonConvert.DeserializeObject<List<OrderItemDto>>(json);
                    foreach (var item in data)
                    {
                        currentList.Add(item);
                        // The result is true only if at least one saved item was appended.
                        result = true;
                    }
                }
            }

            return result;
        }

        public static void DeleteLocalTempOrder(string table)
        {
            var filename = localTempOrderFile + "_" + table;
            FileOperation.Instance.DeleteDataFile(filename);
        }
    }
}
