/*
 * Writes each curve of a CurveContainer as one text line: its name, then each data value prefixed
 * by a semicolon, for example name;1;2;3.
 */
using System;
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public static class ExportUtil
    {
        public static void Export(CurveContainer curveContainer, String fileName)
        {
            // The append flag is false, so an existing file is overwritten rather than extended.
            using (StreamWriter sw = new StreamWriter(fileName, false))
            {
                for (int i = 0; i < curveContainer.CurveLst.Count; i++)
                {
                    sw.Write(curveContainer.CurveLst[i].Name);
                    for (int j = 0; j < curveContainer.CurveLst[i].Data.Length; j++)
                    {
                        sw.Write(";" + curveContainer.CurveLst[i].Data[j]);
                    }
                    sw.Write(sw.NewLine);
                }
            }
        }
    }
}
