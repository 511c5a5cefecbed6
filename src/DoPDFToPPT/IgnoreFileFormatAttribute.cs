/*
 * An empty marker attribute that carries no data, so only its presence on a target can matter.
 */
using System;

namespace DoPDFToPPT
{
    public class IgnoreFileFormatAttribute : Attribute
    {

    }
}
