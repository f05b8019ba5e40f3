// Stand-in for pdf2swf, the external PDF to SWF converter (no served package makes SWF). It takes
// pdf2swf's arguments as SWFTools.buildTransformCommand writes them and writes, for the asked page,
// a small valid SWF of the page's size with one empty white frame at the -o path. A missing input
// or page fails with a message.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig;

static class Pdf2Swf
{
    static int Main(string[] args)
    {
        string sInput = null, sOutput = null, sPages = "1";
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "-o": sOutput = args[++i]; break;
                case "-p": sPages = args[++i]; break;
                case "-j": case "-s": i++; break;
                default: if (!args[i].StartsWith("-")) sInput = args[i]; break;
            }
        }
        if (sInput == null || sOutput == null || !File.Exists(sInput))
        {
            Console.Error.WriteLine("ERROR   Couldn't open " + sInput);
            return 1;
        }
        int nPage = int.Parse(sPages.Split('-')[0]);
        using (PdfDocument oDocument = PdfDocument.Open(sInput))
        {
            if (nPage < 1 || nPage > oDocument.NumberOfPages)
            {
                Console.Error.WriteLine("ERROR   No such page " + nPage);
                return 1;
            }
            var oPage = oDocument.GetPage(nPage);
            File.WriteAllBytes(sOutput, buildSwf((int)(oPage.Width * 20), (int)(oPage.Height * 20)));
        }
        Console.WriteLine("NOTICE  Writing SWF file " + sOutput);
        return 0;
    }

    /// <summary>An uncompressed SWF 10 file of the given size in twips: background, one frame, end.</summary>
    static byte[] buildSwf(int nWidth, int nHeight)
    {
        List<byte> oBody = new List<byte>();
        // RECT: 5 bits for the field size, then xmin, xmax, ymin, ymax, padded to whole bytes.
        int nBits = 2 + (int)Math.Floor(Math.Log(Math.Max(Math.Max(nWidth, nHeight), 1), 2));
        List<bool> oBits = new List<bool>();
        for (int i = 4; i >= 0; i--)
            oBits.Add(((nBits >> i) & 1) == 1);
        foreach (int nValue in new[] { 0, nWidth, 0, nHeight })
            for (int i = nBits - 1; i >= 0; i--)
                oBits.Add(((nValue >> i) & 1) == 1);
        while (oBits.Count % 8 != 0)
            oBits.Add(false);
        for (int i = 0; i < oBits.Count; i += 8)
        {
            int nByte = 0;
            for (int j = 0; j < 8; j++)
                nByte = (nByte << 1) | (oBits[i + j] ? 1 : 0);
            oBody.Add((byte)nByte);
        }
        oBody.AddRange(new byte[] { 0x00, 0x0C, 0x01, 0x00 });          // 12 frames a second, 1 frame
        oBody.AddRange(new byte[] { 0x43, 0x02, 0xFF, 0xFF, 0xFF });    // SetBackgroundColor white
        oBody.AddRange(new byte[] { 0x40, 0x00 });                      // ShowFrame
        oBody.AddRange(new byte[] { 0x00, 0x00 });                      // End
        List<byte> oFile = new List<byte> { (byte)'F', (byte)'W', (byte)'S', 10 };
        oFile.AddRange(BitConverter.GetBytes((uint)(oBody.Count + 8)));
        oFile.AddRange(oBody);
        return oFile.ToArray();
    }
}
