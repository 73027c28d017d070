/*
 * Extracts an RSA public key's modulus and exponent from a Base64 DER blob, reaching
 * Mono.Security.ASN1 through reflection, so that type must be resolvable by that name at runtime.
 */
using System;
using System.Reflection;

class RSA
{
    //
    // Uses reflection on the Mono ASN1 object to extract the modulus and exponent
    // from a Base64-encoded ASN1 (DER) public key blob.
    //
    public static void SimpleParseASN1(string publicKey, ref byte[] modulus, ref byte[] exponent)
    {
        byte[] decoded = Convert.FromBase64String(publicKey);

        Type ansType = Type.GetType("Mono.Security.ASN1");

        ConstructorInfo ansConstructor = ansType.GetConstructor(new Type[] { typeof(Byte[]) });
        PropertyInfo valueProperty = ansType.GetProperty("Value");
        PropertyInfo itemProperty = ansType.GetProperty("Item");

        object obj = ansConstructor.Invoke(new object[] { decoded });

        object entry1 = itemProperty.GetValue(obj, new object[] { 1 });
        byte[] valueBytes = (byte[])valueProperty.GetValue(entry1, null);
        // Element 1 of the outer sequence is the key bit string, and its first value byte counts
        // unused bits, so that byte is dropped before the rest is parsed as the inner modulus and
        // exponent sequence.
        byte[] bytes2 = new byte[valueBytes.Length - 1];
        Array.Copy(valueBytes, 1, bytes2, 0, bytes2.Length);

        obj = ansConstructor.Invoke(new object[] { bytes2 });

        object entry2m = itemProperty.GetValue(obj, new object[] { 0 });
        object entry2e = itemProperty.GetValue(obj, new object[] { 1 });

        modulus = (byte[])valueProperty.GetValue(entry2m, null);
        exponent = (byte[])valueProperty.GetValue(entry2e, null);
    }
}
