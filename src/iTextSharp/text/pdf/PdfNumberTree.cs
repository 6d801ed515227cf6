/*
 * Converts between a map from integer keys to PDF objects and a PDF number tree. WriteTree sorts
 * the keys. For up to 64 entries it returns one dictionary with a flat Nums array. For more, it
 * writes leaves of at most 64 pairs to the writer's body, then stacks Kids levels of up to 64
 * children until one root holds them. ReadTree recursively gathers every pair into a new map.
 */
using System;
using System.Collections.Generic;

using iTextSharp.text;

namespace iTextSharp.text.pdf {
    public class PdfNumberTree {

        /**
        * Writes a number tree to a PdfDictionary.
        * @param items
        * @param writer
        * @throws IOException
        * @return the dictionary with the number tree
        */
        public static PdfDictionary WriteTree<T>(Dictionary<int, T> items, PdfWriter writer) where T : PdfObject {
            // An empty map yields null rather than an empty tree.
            if (items.Count == 0)
                return null;
            int[] keys = new int[items.Count];
            items.Keys.CopyTo(keys, 0);
            // Number trees need ascending keys, and every Limits entry below relies on this order.
            Array.Sort(keys);
            PdfDictionary dic;
            // This small tree is returned without being added to the body.
            if (keys.Length <= 64) {
                dic = new PdfDictionary();
                PdfArray arr = new PdfArray();
                for (int k = 0; k < keys.Length; ++k) {
                    arr.Add(new PdfNumber(keys[k]));
                    arr.Add(items[keys[k]]);
                }
                dic.Put(PdfName.NUMS, arr);
                return dic;
            }
            int skip = 64;
            // Ceiling division: 200 keys give (200+63)/64 = 4 leaves, holding 64, 64, 64 and 8
            // pairs.
            int skips = (keys.Length + skip - 1) / skip;
            PdfIndirectReference[] refs = new PdfIndirectReference[skips];
            for (int k = 0; k < skips; ++k) {
                int offset = k * skip;
                int end = Math.Min(offset + skip, keys.Length);
                dic = new PdfDictionary();
                PdfArray arr = new PdfArray();
                arr.Add(new PdfNumber(keys[offset]));
                arr.Add(new PdfNumber(keys[end - 1]));
                dic.Put(PdfName.LIMITS, arr);
                arr = new PdfArray();
                for (; offset < end; ++offset) {
                    arr.Add(new PdfNumber(keys[offset]));
                    arr.Add(items[keys[offset]]);
                }
                dic.Put(PdfName.NUMS, arr);
                refs[k] = writer.AddToBody(dic).IndirectReference;
            }
            int top = refs.Length;
            while (true) {
                // The root gets Kids but no Limits and is left for the caller to store.
                if (top <= 64) {
                    PdfArray arr = new PdfArray();
                    for (int k = 0; k < top; ++k) {
                        arr.Add(refs[k]);
                    }
                    dic = new PdfDictionary();
                    dic.Put(PdfName.KIDS, arr);
                    return dic;
                }
                // skip is the number of keys one node of the new level covers. With 5000 keys (79
                // leaves), skip becomes 4096 and skips 2. Node 0 takes refs 0–63 with limits
                // keys[0] and keys[4095]. Node 1 takes refs 64–78 with limits keys[4096] and
                // keys[4999].
                skip *= 64;
                skips = (keys.Length + skip - 1) / skip;
                for (int k = 0; k < skips; ++k) {
                    int offset = k * 64;
                    int end = Math.Min(offset + 64, top);
                    dic = new PdfDictionary();
                    PdfArray arr = new PdfArray();
                    arr.Add(new PdfNumber(keys[k * skip]));
                    arr.Add(new PdfNumber(keys[Math.Min((k + 1) * skip, keys.Length) - 1]));
                    dic.Put(PdfName.LIMITS, arr);
                    arr = new PdfArray();
                    for (; offset < end; ++offset) {
                        arr.Add(refs[offset]);
                    }
                    dic.Put(PdfName.KIDS, arr);
                    // Overwriting refs[k] in place works because node k reads only from refs[k*64]
                    // onward, never below k.
                    refs[k] = writer.AddToBody(dic).IndirectReference;
                }
                top = skips;
            }
        }

        private static void IterateItems(PdfDictionary dic, Dictionary<int, PdfObject> items) {
            PdfArray nums = (PdfArray)PdfReader.GetPdfObjectRelease(dic.Get(PdfName.NUMS));
            if (nums != null) {
                for (int k = 0; k < nums.Size; ++k) {
                    // The k++ moves k from the key to its value, so the loop steps through pairs.
                    // A repeated key overwrites the earlier value.
                    PdfNumber s = (PdfNumber)PdfReader.GetPdfObjectRelease(nums.GetPdfObject(k++));
                    items[s.IntValue] = nums.GetPdfObject(k);
                }
                return;
            }
            // Kids are consulted only when the node has no Nums array.
            PdfArray kids = (PdfArray)PdfReader.GetPdfObjectRelease(dic.Get(PdfName.KIDS));
            if (kids != null) {
                for (int k = 0; k < kids.Size; ++k) {
                    PdfDictionary kid = (PdfDictionary)PdfReader.GetPdfObjectRelease(kids.GetPdfObject(k));
                    IterateItems(kid, items);
                }
            }
        }

        /**
        * Reads a number tree from a PdfDictionary. Maps are int to PdfObject.
        * It doesn't clear the map.
        * @param dic the dictionary
        * @return the map with the Name captions
        */
        public static Dictionary<int, PdfObject> ReadTree(PdfDictionary dic) {
            Dictionary<int, PdfObject> items = new Dictionary<int, PdfObject>();
            if (dic != null) {
                IterateItems(dic, items);
            }
            return items;
        }
    }
}
