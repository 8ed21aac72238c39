// Stand-in for the COM class CazIDMaker.CazIDGenerator (the coclass of src/CazIDMaker/_CazIDGenerator.cs),
// which has no registration under Mono. CreateCazID gives a new GUID's text ("B" format, with braces
// and dashes) with every character of strRemoveChars taken out.
using System;

namespace CazIDMaker
{
    public class CazIDGenerator : _CazIDGenerator
    {
        public string CreateCazID(ref string strRemoveChars)
        {
            string cazID = Guid.NewGuid().ToString("B");
            foreach (char c in strRemoveChars ?? string.Empty)
                cazID = cazID.Replace(c.ToString(), string.Empty);
            return cazID;
        }
    }
}
