/*
 * Checks that Clone makes the target match every member of its source, and that cloning a second
 * source onto the same target leaves only that source's offsets, with none kept from the first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GameDefineTests
{
    [Fact]
    public void CloneCopiesEveryFieldAndOnlyTheLastSourcesOffsets()
    {
        OffsetUnit first = new OffsetUnit { index = 1 };
        OffsetUnit second = new OffsetUnit { index = 2 };
        ItemContentStru source = new ItemContentStru
        {
            id = 7, prefabName = "Coin", pos = new Vector3 { x = 1 }, rotate = new Quaternion { w = 1 },
            scale = new Vector3 { y = 2 }, offsetInfo = new List<OffsetUnit> { first },
            otherInfo = "other", skinId = "skin", mType = (ESECTION_DATA_TYPE)3,
        };
        ItemContentStru clone = new ItemContentStru();

        clone.Clone(source);
        // The strict flag also fails on any member present on one side only.
        Assert.Equivalent(source, clone, true);

        source.offsetInfo = new List<OffsetUnit> { second };
        clone.Clone(source);
        Assert.Equal(new[] { second }, clone.offsetInfo);
    }
}
