/*
 * Drives an item panel by sliding the PanelItems strip along x in 1500-unit steps, and tracks
 * which of ten items is held through FlagManager flags 11-20 plus ten frame objects. ItemSelect
 * sets flag 10+no and shows its matching frame, clearing the rest. Each ItemNOpen then checks that
 * item's flag together with a second flag at 77+N, and only when both are true moves the panel to
 * that item's first position; for items 4 and 6, one more flag picks between two positions.
 * ITEM_CLOSE parks the panel at -1500 and clears all ten flags and frames, so no item stays held
 * after closing.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour
{
    /// <summary>
    /// Strip moved by every ITEM method; its local x is the only value those methods change, and y
    /// and z are always reset to 0.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Ten frames, where WakuN pairs with flag 10+N; ItemSelect and ITEM_CLOSE call SetActive on
    /// all ten, so each must be assigned or those calls throw.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;


    public void Item1Open()
    {
        // Both flag 11 and flag 78 must be true, otherwise nothing moves; after ITEM_CLOSE clears
        // flag 11, this does nothing until ItemSelect(1) runs again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true)
        {
            ITEM1_1();
        }
    }

    public void Item2Open()    {
        // Same gate as Item1Open shifted by one: flag 10+N and flag 77+N, here 12 and 79.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            ITEM2_1();
        }
    }

    public void Item3Open()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            ITEM3_1();
        }
    }

    public void Item4Open()
    {
        // Once flags 14 and 81 hold, flag 105 chooses ITEM4_1 (x 13500) when false or ITEM4_2 (x
        // 15000) when true, so the two branches cover every such case.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == false)
        {
            ITEM4_1();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == true)
        {
            ITEM4_2();
        }
    }

    public void Item5Open()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            ITEM5_1();
        }
    }

    public void Item6pen()
    {
        // Same split as Item4Open, with flags 16 and 83 as the gate and flag 104 choosing ITEM6_1
        // (x 22500) or ITEM6_2 (x 24000).
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == false)
        {
            ITEM6_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true)
        {
            ITEM6_2();
        }
    }

    public void Item7Open()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true)
        {
            ITEM7_1();
        }
    }

    public void Item8Open()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            ITEM8_1();
        }
    }

    public void Item9Open()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
        {
            ITEM9_1();
        }
    }

    public void Item10Open()
    {
        // Item 10 gates on flags 20 and 87 and opens only at ITEM10_1; its later positions are not
        // reached from this method.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            ITEM10_1();
        }
    }

    /// <summary>
    /// Pressing inventory icon no makes item no the one in hand: its flag among 11-20 is set and
    /// its Waku shown, the other nine flags cleared and frames hidden.
    /// </summary>
    public void ItemSelect(int no)
    {
        // Index i-1 maps loop value i to WakuI, so the order of this initializer must match the
        // flag order 11-20.
        GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
        // Every slot is written on each call, so a no outside 1-10, such as 0, leaves all ten
        // flags false and all frames hidden, clearing the selection without moving the panel.
        for (int i = 1; i <= 10; i++)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + i] = (i == no);
            waku[i - 1].SetActive(i == no);
        }
    }

    public void ITEM_CLOSE()
    {
        // -1500 is one step left of ITEM1_1's 0 and the only negative x used here.
        PanelItems.transform.localPosition = new Vector3(-1500, 0, 0);
        // Clears the same flags ItemSelect sets, so every ItemNOpen gate fails until an item is
        // selected again.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Positions step by 1500 in declaration order, so each method's x is 1500 times its zero-based
    /// place in this list; for example, ITEM4_2 is the eleventh method, and index 10 gives 15000.
    /// Inserting a method means shifting every later value.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(1500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(3000, 0, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(4500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(6000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(9000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(10500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(12000, 0, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(13500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(16500, 0, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(18000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(19500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(21000, 0, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(24000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(25500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(27000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(28500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(31500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(33000, 0, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(34500, 0, 0);
    }
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(36000, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(39000, 0, 0);
    }
    /// <summary>
    /// Item 9 has five positions and item 10 has seven, while items 1-8 have three; inside this
    /// class, only the _1 methods plus ITEM4_2 and ITEM6_2 are called.
    /// </summary>
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(40500, 0, 0);
    }
    public void ITEM9_5()
    {
        PanelItems.transform.localPosition = new Vector3(42000, 0, 0);
    }
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(43500, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(46500, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(48000, 0, 0);
    }
    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(49500, 0, 0);
    }
    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(51000, 0, 0);
    }
    public void ITEM10_7()
    {
        // ITEM10_7 is index 35, 35 × 1500 = 52500, the largest offset on the strip.
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }
}
