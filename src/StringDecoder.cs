/*
 * Decodes strings by XORing each character with a mask built from a 16-byte key and a caller seed.
 * The key is read from an embedded manifest resource whose name DecodeConstant produces through a
 * delegate. The nested cache loads the key in its static constructor, so the read happens once per
 * process, on the first decode. DecodeString refuses to decode once the clock passes a fixed
 * cutoff.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using System;

internal sealed class StringDecoder
{
    private sealed class EmbeddedResourceCache
    {
        private static readonly ResourceNameProvider resourceNameProvider;

        public static readonly EmbeddedResourceCache Instance;

        private byte[] keyBytes;

        static EmbeddedResourceCache()
        {
            resourceNameProvider = new ResourceNameProvider(StringDecoder.DecodeConstant);
            Instance = new EmbeddedResourceCache();
        }

        private EmbeddedResourceCache()
        {
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider());
            if (manifestResourceStream != null)
            {
                // The key array is created only when the resource stream is found, and at most its
                // first 16 bytes are read.
                keyBytes = new byte[16];
                manifestResourceStream.Read(keyBytes, 0, keyBytes.Length);
            }
        }

        public string Decrypt(string value, int seed)
        {
            int length = value.Length;
            char[] array = value.ToCharArray();
            while (--length >= 0)
            {
                // Index seed & 15 picks the key byte, so seed 18 uses keyBytes[2]; ORing that byte
                // with the whole seed gives one mask applied to every character.
                array[length] ^= (char)((int)keyBytes[seed & 15] | seed);
            }
            return new string(array);
        }
    }

    private delegate string ResourceNameProvider();

    public static string DecodeString(string value, int seed)
    {
        // Local time is compared to a fixed cutoff, and after it the method throws instead of
        // decoding.
        if (DateTime.Now > new DateTime(2024, 2, 16))
        {
            throw new DivideByZeroException();
        }

        return EmbeddedResourceCache.Instance.Decrypt(value, seed);
    }

    public static string DecodeConstant()
    {
        char[] array;
        int num = (array = "\u0018\n9\u0013)".ToCharArray()).Length;
        // The loop walks from the last character down, XORing each with 0x5E to give the resource
        // name.
        while (--num >= 0)
        {
            array[num] = (char)(array[num] ^ 0x5E);
        }
        return new string(array);
    }
}
