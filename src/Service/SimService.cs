/*
 * Moves cards between Excel and the card store using the three columns in Headers. Import parses
 * the first sheet into scheme-0 cards and saves them all in one call. Export writes one scheme
 * into a new workbook with the same header, so its file imports again. Both report progress, pass
 * any exception to Fail and return its result instead of throwing.
 */
namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Com.Utilities.Exceptions;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using WELTELIO.ChinaUnicomInventory.BLL;
    using WELTELIO.ChinaUnicomInventory.Model;

    /// <summary>
    /// Reads the devices from Excel and writes a scheme back to it, in the same three columns.
    /// </summary>
    public class SimService : ServiceBase
    {
        /// <summary>
        /// Import finds these by header text, so its columns may come in any order; Export writes
        /// them at positions 0 to 2.
        /// </summary>
        private static readonly string[] Headers = { "ICCID", "周期累计用量(MB)", "资费计划" };

        private SimBLL bllSim = new SimBLL();

        /// <summary>
        /// Stores every row of the first sheet that has an ICCID as a scheme-0 card on the plan
        /// named in it. A missing column or an unknown plan stores nothing.
        /// </summary>
        public bool Import(List<RatePlan> ratePlans, string fileName, bool deleteHistoricalData)
        {
            try
            {
                ShowStatus("上传设备信息", "正在读取文件", 0);
                ISheet sheet;
                using (FileStream stream = File.OpenRead(fileName))
                {
                    sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                }
                IRow header = sheet.GetRow(0);
                // All three columns are found before any row is read, so a missing header fails at
                // once.
                int[] columns = Headers.Select(h => FindColumn(header, h)).ToArray();
                DataFormatter formatter = new DataFormatter();
                List<Sim> sims = new List<Sim>();
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    // A missing row gives three empty strings and is skipped like a row with a
                    // blank ICCID.
                    string[] values = columns.Select(c => row == null ? "" : formatter.FormatCellValue(row.GetCell(c)).Trim()).ToArray();
                    if (values[0] == "")
                    {
                        continue;
                    }
                    // Names must match exactly; an unknown one throws, and as cards are saved only
                    // after the loop, nothing from the file is stored.
                    RatePlan ratePlan = ratePlans.FirstOrDefault(p => p.RatePlanName == values[2]);
                    if (ratePlan == null)
                    {
                        throw new MsgException("资费计划不存在：" + values[2]);
                    }
                    // decimal.Parse throws on blank or non-numeric usage, failing the import the
                    // same way.
                    sims.Add(new Sim { ICCID = values[0], CycleToDateUsage = decimal.Parse(values[1]), Scheme = 0, SuggestionRatePlanID = ratePlan.RatePlanID });
                    // Reading fills 0 to 80 percent: with LastRowNum 4, row 2 shows 40; inside the
                    // loop LastRowNum is at least 1.
                    ShowStatus("上传设备信息", string.Format("正在读取第{0}行", i), i * 80 / sheet.LastRowNum);
                }
                ShowStatus("上传设备信息", "正在保存", 90);
                // 0 when deleteHistoricalData is set, else null; the tests show 0 replacing
                // earlier scheme-0 cards and null adding to them.
                bllSim.Add(sims, deleteHistoricalData ? 0 : (int?)null);
                HideStatus();
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        private static int FindColumn(IRow header, string text)
        {
            ICell cell = header == null ? null : header.Cells.FirstOrDefault(c => c.ToString().Trim() == text);
            if (cell == null)
            {
                throw new MsgException("缺少列：" + text);
            }
            return cell.ColumnIndex;
        }

        /// <summary>
        /// Writes the scheme's cards, by usage, to 方案{scheme}_{time}.xlsx in the folder fileName.
        /// </summary>
        public bool Export(int scheme, string fileName, out string filePath)
        {
            filePath = null;
            try
            {
                ShowStatus("导出方案" + scheme, "正在导出", 0);
                IWorkbook workbook = new XSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("方案" + scheme);
                IRow header = sheet.CreateRow(0);
                for (int i = 0; i < Headers.Length; i++)
                {
                    header.CreateCell(i).SetCellValue(Headers[i]);
                }
                foreach (Sim sim in bllSim.GetModelList(scheme))
                {
                    // After the header LastRowNum is 0, so the cards start on row 1.
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                    row.CreateCell(0).SetCellValue(sim.ICCID);
                    row.CreateCell(1).SetCellValue((double)sim.CycleToDateUsage);
                    row.CreateCell(2).SetCellValue(sim.SuggestionRatePlanName);
                }
                // fileName is the folder; the time to the second, fourteen digits, keeps exports
                // made in different seconds apart.
                string path = Path.Combine(fileName, string.Format("方案{0}_{1:yyyyMMddHHmmss}.xlsx", scheme, DateTime.Now));
                using (FileStream stream = File.Create(path))
                {
                    workbook.Write(stream);
                }
                HideStatus();
                // Set only after writing, so a failed export leaves it null, which the overload
                // below returns.
                filePath = path;
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>
        /// Exports as above and gives the file's path, or null when the export failed.
        /// </summary>
        public string Export(int scheme, string fileName)
        {
            string filePath;
            Export(scheme, fileName, out filePath);
            return filePath;
        }
    }
}
