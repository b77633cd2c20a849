using System;
using System.IO;
using StaticClasses;
using Xunit;

namespace Tests.StaticClasses
{
    public class ExcelLoaderTests
    {
        // A file that can't be opened: the loader closes Excel again and is left with no sheets.
        [Fact]
        public void MissingFileLeavesNoSheets()
        {
            var loader = new ExcelLoader(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx"));
            Assert.Null(loader.Sheets);
            Assert.Null(loader.MySheetsNames);
        }
    }
}
