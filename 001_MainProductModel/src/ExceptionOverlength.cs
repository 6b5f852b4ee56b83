/*
 * An empty Exception subtype that adds no members, state or messages.
 */
using System;

namespace MainProduct.Model
{
    public class ExceptionOverlength : Exception
    {
    }
}
