/*
 * Exercises the GameBase and Water utility helpers through xUnit facts, one per group of
 * behaviour: pooled string splitting and number parsing, empty and prefix checks, a queue filled
 * by one thread and drained by another, a key/value parameter parser, dictionary helpers, the
 * logger's level mask, and directory copy and delete. Facts that change process-wide state, namely
 * the console writer and the logger level, restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using GameBase.Util;
using Water;
using Xunit;

public class UtilTests
{
    [Fact]
    public void SplitInPoolKeepsOrDropsEmptyPartsAndHonoursLimit()
    {
        var parts = StringUtil.splitStringInPool("a,,b", ',');
        Assert.Equal(new[] { "a", "", "b" }, parts.Select(p => p.ToString()));
        // Each pooled list is handed back with RecycleStringBuilderList once its contents have
        // been compared, before the next split.
        GameTransientPools.RecycleStringBuilderList(parts);

        parts = StringUtil.splitStringInPool("a,,b", ',', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "a", "b" }, parts.Select(p => p.ToString()));
        GameTransientPools.RecycleStringBuilderList(parts);

        // Builders come back from the pool cleared, so a second split does not see the first.
        parts = StringUtil.splitStringBuilderInPool(new System.Text.StringBuilder("a,b,c"), ',', StringSplitOptions.None, 2);
        // The last argument caps the split at 2 parts, so "a,b,c" is cut only at the first comma
        // and "b,c" stays whole.
        Assert.Equal(new[] { "a", "b,c" }, parts.Select(p => p.ToString()));

        Assert.Empty(StringUtil.splitStringInPool("", ',', StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ParsesNumbersOutOfSeparatedText()
    {
        Assert.Equal(-12, StringUtil.splitStringToInt("3,-12,7", ',', 1));
        // Index 5 is past the three parts of "3,-12,7", and the expected result is 0 rather than
        // an exception.
        Assert.Equal(0, StringUtil.splitStringToInt("3,-12,7", ',', 5));
        Assert.Equal(2.5f, StringUtil.splitStringToFloat("1,2.5", ',', 1), 4);

        // v2 and v3 start at -1; "5,6" has only two values, so only v0 and v1 are written and the
        // other two keep -1.
        int v0 = 0, v1 = 0, v2 = -1, v3 = -1;
        StringUtil.splitStringToInts("5,6", ',', ref v0, ref v1, ref v2, ref v3);
        Assert.Equal((5, 6, -1, -1), (v0, v1, v2, v3));

        int end = 0;
        // Parsing starts at index 0 and stops at the comma, so end comes back as 4, the comma's
        // index after "-2.5".
        Assert.Equal(-2.5f, StringUtil.convertStringToFloat("-2.5,1", 0, 6, ref end), 4);
        Assert.Equal(4, end);
        // The int parser stops at the '.', giving 7 with end at 1, the dot's index.
        Assert.Equal(7, StringUtil.convertStringToInt("7.9", 0, 3, ref end));
        Assert.Equal(1, end);
        Assert.Equal(-1, new System.Text.StringBuilder("x").convertStringBuilderToInt(defaultValue: -1));
        // A real "0" must parse to 0 and not be mistaken for the -1 default returned for "x".
        Assert.Equal(0, new System.Text.StringBuilder("0").convertStringBuilderToInt(defaultValue: -1));
    }

    [Fact]
    public void EmptyChecksAndPrefixSuffixRules()
    {
        Assert.True(StringUtil.isStringBuilderNullOrEmptyOrZero(new System.Text.StringBuilder("0")));
        // Only a single "0" counts as zero; "00" does not.
        Assert.False(StringUtil.isStringBuilderNullOrEmptyOrZero(new System.Text.StringBuilder("00")));

        // Two adjacent empty builders check that removing one does not skip the one that follows
        // it.
        var list = new List<System.Text.StringBuilder> { new("a"), new(""), new(""), new("b") };
        StringUtil.removeEmptyEntry(list);
        Assert.Equal(new[] { "a", "b" }, list.Select(p => p.ToString()));

        Assert.True(StringUtil.isStringEqual("ab", new System.Text.StringBuilder("ab")));
        Assert.True("water".ExtendStartsWith("wat"));
        // A prefix longer than the string gives false instead of throwing.
        Assert.False("wa".ExtendStartsWith("wat"));
        Assert.True("water".ExtendEndsWith("ter"));
        Assert.False(StringUtil.stringEndsWith("water", "tex"));
    }

    [Fact]
    public void LockFreeQueueKeepsOrderFromOneThreadToAnother()
    {
        var queue = new LockFreeQueue<int>(8);
        // Items start at 1 so the 0 that an empty Dequeue returns cannot be confused with an item.
        const int n = 20000;
        var producer = new Thread(() => { for (int i = 1; i <= n; ++i) queue.Enqueue(i); });
        producer.Start();

        var got = new List<int>(n);
        // The deadline ends the busy-wait after 20 seconds, so lost items show up as a failed
        // assertion instead of a hang.
        var deadline = DateTime.UtcNow.AddSeconds(20);
        while (got.Count < n && DateTime.UtcNow < deadline)
        {
            // IsEmpty is checked first because Dequeue on an empty queue returns 0 rather than
            // waiting.
            if (!queue.IsEmpty()) got.Add(queue.Dequeue());
        }
        producer.Join();

        Assert.Equal(Enumerable.Range(1, n), got);
        Assert.Equal(0, queue.Dequeue());

        // after about two billion items the counters pass int.MaxValue, and the queue goes on
        queue.head = queue.tail = int.MaxValue;
        // With head and tail set straight to int.MaxValue, these three enqueues push both counters
        // past int.MaxValue.
        queue.Enqueue(1);
        queue.Enqueue(2);
        queue.Enqueue(3);
        Assert.Equal(new[] { 1, 2, 3 }, new[] { queue.Dequeue(), queue.Dequeue(), queue.Dequeue() });
    }

    [Fact]
    public void SdkParamsParseAndPrintBack()
    {
        // Entries split on '|' and '=': the repeated key "a" keeps its last value, "t=x=y" is not
        // stored, and "k=" stores an empty string.
        var parser = new SDKParamParser("a=1|t=x=y|k=|a=2|b=3");
        Assert.Equal("2", parser.getValue("a"));
        Assert.Null(parser.getValue("t"));
        Assert.Equal("", parser.getValue("k"));

        parser.setValue("c", "4");
        // Printing with toString and parsing again must give back every value, including the "c"
        // added afterwards.
        var back = new SDKParamParser(parser.toString());
        foreach (var key in new[] { "a", "k", "b", "c" })
            Assert.Equal(parser.getValue(key), back.getValue(key));
    }

    [Fact]
    public void DictionaryHelpersAddReplaceAndFill()
    {
        var dict = new Dictionary<string, int> { { "a", 1 } };
        // TryAdd leaves the existing "a" at 1 and returns the dictionary, which lets AddOrReplace
        // chain on it.
        DictionaryUtils.TryAdd(dict, "a", 9).AddOrReplace("b", 2);
        Assert.Equal(1, dict["a"]);
        Assert.Equal(2, dict["b"]);

        // FilledWith gives a new dictionary with the same keys, all set to 0, and leaves dict
        // unchanged.
        var filled = dict.FilledWith(0);
        Assert.Equal(new[] { 0, 0 }, filled.Values);
        Assert.Equal(1, dict["a"]);
    }

    [Fact]
    public void LoggerLevelMaskLetsOnlyItsKindsThrough()
    {
        var output = new StringWriter();
        var old = Console.Out;
        Console.SetOut(output);
        try
        {
            // Levels are bit flags combined with '|', and WARNING is left out of this mask.
            MLogger.SetLogLevel(MLogger.DEBUG | MLogger.ERROR);
            MLogger.Debug("debug-shown");
            MLogger.LogWarning("warning-hidden");
            MLogger.SetLogLevel(MLogger.NONE);
            MLogger.Debug("none-hidden");
        }
        finally
        {
            MLogger.SetLogLevel(0xFF);
            Console.SetOut(old);
        }
        var text = output.ToString();
        Assert.Contains("debug-shown", text);
        // Every suppressed message contains "hidden", so this one check covers all of them.
        Assert.DoesNotContain("hidden", text);
    }

    [Fact]
    public void CopyDirectoryThenDeleteFolderEmptiesIt()
    {
        var root = Path.Combine(Path.GetTempPath(), "water-fs-" + Guid.NewGuid().ToString("N"));
        var src = Path.Combine(root, "src");
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        File.WriteAllText(Path.Combine(src, "a.txt"), "a");
        File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "b");
        var readOnly = Path.Combine(src, "sub", "ro.txt");
        File.WriteAllText(readOnly, "r");
        // The read-only file makes the later DeleteFolder check cover a file with that attribute.
        File.SetAttributes(readOnly, FileAttributes.ReadOnly);
        try
        {
            var dst = Path.Combine(root, "dst");
            FileSystemUtil.CopyDirectory(src, dst);
            Assert.Equal("b", File.ReadAllText(Path.Combine(dst, "sub", "b.txt")));
            // Copying into a destination that already exists must throw IOException and not
            // overwrite it.
            Assert.Throws<IOException>(() => FileSystemUtil.CopyDirectory(src, dst));

            FileSystemUtil.DeleteFolder(src);
            // DeleteFolder removes the contents but leaves the folder itself in place.
            Assert.True(Directory.Exists(src));
            Assert.Empty(Directory.GetFileSystemEntries(src));
        }
        finally
        {
            // The recursive delete removes the whole temporary root, both src and dst.
            Directory.Delete(root, true);
        }
    }
}
