/*
 * Reads a template workbook from disk into a byte array, opens it with EPPlus, and copies its
 * first worksheet into a new, empty package under the name "111".
 */
using OfficeOpenXml;
using System.IO;
using System.Linq;

namespace EPPlusTest
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var result = new ExcelPackage())
            {
                // The relative path resolves against the process's current directory; a missing
                // file makes FileStream throw.
                var template = ReadTemplateFile("20141120_01_3.各股累計收結表 (其他案件).xlsx");
                using (var stream = new MemoryStream(template))
                using (var excelPackage = new ExcelPackage(stream))
                {
                    // First() throws if the template has no worksheets, and the copy runs while
                    // the template package is still open.
                    result.Workbook.Worksheets.Add("111", excelPackage.Workbook.Worksheets.First());
                }
            }
        }
        public static byte[] ReadTemplateFile(string templateName)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // FileShare.ReadWrite lets the file be read even while another process holds it
                // open for writing.
                using (FileStream fileStream = new FileStream(templateName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] buffer = new byte[2048];
                    int count;
                    // Read returns 0 only at end of stream, so the file is copied in chunks of up
                    // to 2048 bytes.
                    while ((count = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, count);
                    }
                }
                memoryStream.Position = 0;
                result = memoryStream.ToArray();
            }
            return result;
        }
    }
}
