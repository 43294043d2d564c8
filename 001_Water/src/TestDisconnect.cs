/*
 * Each frame runs two Exists searches over a list of eight TestInt values. One search uses a
 * method-backed predicate that compares against the changing field bb, and the other uses an
 * anonymous delegate that compares against aa. Both predicates are built in Awake, which Unity
 * calls before any Update.
 */
using UnityEngine;
using System.Collections.Generic;

public struct  TestInt{

    public int Test;
    public int AA;
    /// <summary>
    /// AA always starts at 0, so every item in testList has AA 0 and Test from 1 to 8.
    /// </summary>
    public TestInt(int ss) {
        AA = 0;
        Test = ss;
    }
}

public class TestDisconnect : MonoBehaviour {

    int bb;
    TestInt aa = new TestInt(20);
    System.Predicate<TestInt> Match;
    System.Predicate<TestInt> Match2;

    List<TestInt> testList = new List<TestInt>(10) { new TestInt(1), new TestInt(2), new TestInt(3), new TestInt(4),
    new TestInt(5),new TestInt(6),new TestInt(7),new TestInt(8)};

    void Awake() {

         Match = new System.Predicate<TestInt>(IsExistAAA);
         Match2 = delegate (TestInt c)
        {
            return c.Test == 1 && c.AA == aa.AA;
        };
    }

	void Update () {
        
        // bb is already 1 on the first Update, so IsExistAAA never matches, because it needs AA,
        // which is 0, to equal bb.
        bb++;
        bool aa1 = testList.Exists(Match);
        // Matches the item with Test 1, since its AA of 0 equals aa.AA, which is also 0.
        bool aa2= testList.Exists(Match2);
    }

    bool IsExistAAA(TestInt c)
    {
        return c.Test == 1 && c.AA == bb;
    }

    public TestInt Find(System.Predicate<TestInt> pre)
    {
        // 有时候也可能用匿名委托。  
        return testList.Find(delegate (TestInt bs)
        {
            // Only items with AA 0 reach pre. If nothing matches, List.Find returns
            // default(TestInt), where both fields are 0.
            return bs.AA == 0 && pre.Invoke(bs);
        });
    }

    public bool Exist(System.Predicate<TestInt> pre)
    {
        return testList.Exists(pre);
    }
}
