/*
 * COM interface matched by its GUID and type-equivalence attributes, so it can be called without a
 * separate interop assembly. CreateCazID returns a BSTR string, and its by-reference string
 * argument defaults to "{}-" when the caller leaves it out.
 */
using System;

namespace CazIDMaker
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.Guid("A74A9AC8-7121-43AD-9278-D58BE588E9AC")]
    public interface _CazIDGenerator
    {
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CreateCazID([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("{}-"), System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strRemoveChars);
    }
}
