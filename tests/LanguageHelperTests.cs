/*
 * Tests build a dictionary from lines written to a temporary file, then check row splitting,
 * translation by column index and the language list.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;
using ZalveTra;

public class LanguageHelperTests
{
    static Dictionary<string, ArrayList> Load(params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        var dic = new Dictionary<string, ArrayList>();
        LanguageHelper.LoadLanFile(path, dic);
        // The file is removed right after loading, so each test reads only the returned
        // dictionary.
        File.Delete(path);
        return dic;
    }

    [Fact]
    public void LoadSplitsRowsAndTheLaterRowWins()
    {
        // Rows split on '#', and the third row replaces the first under the same key, dropping
        // Datei.
        var dic = Load("文件#File#Datei", "打开#Open", "文件#File2");
        Assert.Equal(new object[] { "打开", "Open" }, dic["打开"].ToArray());
        Assert.Equal(new object[] { "文件", "File2" }, dic["文件"].ToArray());
    }

    [Fact]
    public void TranslateReturnsTheColumnTheUnknownTermOrEmpty()
    {
        var dic = Load("文件#File#Datei");
        Assert.Equal("Datei", LanguageHelper.TranslateByChinses(dic, "文件", 2));
        Assert.Equal("保存", LanguageHelper.TranslateByChinses(dic, "保存", 1));
        // Column 3 is past the row's last column, so an empty string comes back.
        Assert.Equal("", LanguageHelper.TranslateByChinses(dic, "文件", 3));
    }

    [Fact]
    public void GetLanguageItemsListsTheChineseRow()
    {
        var dic = Load("中文#English#Deutsch", "文件#File#Datei");
        Assert.Equal(new object[] { "中文", "English", "Deutsch" }, LanguageHelper.GetLanguageItems(dic));
    }
}
