using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Bradetec.Libraries.Common.Models.Product
{
    public static class ProductOperationMethods
    {
        /// <summary>
        /// Reads a JSON object of operation names and labels, e.g. {"RotatePhoto":"Rotate"}.
        /// Names match ignoring case; unknown names are skipped. Null, empty or invalid JSON gives
        /// an empty dictionary.
        /// </summary>
        public static Dictionary<ProductOperation, string> ConvertToProductOperations(string json)
        {
            var operations = new Dictionary<ProductOperation, string>();
            if (string.IsNullOrWhiteSpace(json))
            {
                return operations;
            }

            Dictionary<string, string> entries;
            try
            {
                entries = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
            }
            catch (JsonException)
            {
                return operations;
            }

            if (entries == null)
            {
                return operations;
            }

            foreach (var entry in entries)
            {
                if (Enum.TryParse(entry.Key, true, out ProductOperation operation) && Enum.IsDefined(typeof(ProductOperation), operation))
                {
                    operations[operation] = entry.Value;
                }
            }

            return operations;
        }
    }
}
