/*
 * Declares serialization through an IFormatter. Serialize returns a stream and also gives back XML
 * text through an out string, and DeSerialize rebuilds an object from either a stream or a string.
 */
using System;

namespace SolriFen.Options_Framework
{
    interface ISerializationHelper
    {
        System.Runtime.Serialization.IFormatter GetFormatter();
        System.IO.Stream Serialize(Object serializeObject, out string strXML);
        Object DeSerialize(System.IO.Stream streamObject);
        Object DeSerialize(string strXML);
    }
}
