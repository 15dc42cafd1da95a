/*
 * Non-WCF lookup of XETRAMessageDetails by integer completion code, or as a full list.
 */
using Veldetec.GALNEREL.Common.XETRAObjects;
using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IXETRAMessages
    {
        XETRAMessageDetails XETRAMessagesGetByCompletionCode(int completionCode);

        List<XETRAMessageDetails> XETRAMessagesGetList();
    }
}
