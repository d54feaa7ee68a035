/*
 * Runs a screen-based game's navigation, item pickups, item uses and endings. It reads and writes
 * the boolean array flags on the FlagManager singleton, which is the only state the handlers
 * share. Each public handler follows the same path: test some flags, optionally set or clear
 * others, play a numbered sound through the AudioManager singleton, and call a STAGE or ITEM
 * helper that slides PanelRooms or PanelItems to a fixed x offset. What a handler does therefore
 * depends on which handlers ran before it. Save copies the flags into PlayerPrefs, and GameEnding1
 * and GameEnding2 hand control to another scene through FadeManager.
 */
using UnityEngine;

/// <summary>
/// Every public method takes no arguments and returns void. Handlers call the STAGE and ITEM
/// helpers, but no handler calls another handler. The highest flag index used is 122 (Idou21no45),
/// so flags must hold at least 123 entries or the indexing throws IndexOutOfRangeException.
/// </summary>
public class Moves : MonoBehaviour
{
    /// <summary>
    /// Moved only by the STAGE helpers; it must be assigned before any of them runs, because each
    /// one reads its transform.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Moved only by the ITEM helpers, which use positive x offsets while the STAGE helpers use
    /// negative ones; it must be assigned before any ITEM helper runs.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Writes one PlayerPrefs int per flag; nothing in this class reads the keys back.
    /// </summary>
    public void Save() {
		// The bound is re-read from flags.Length, so every entry is written, including entries no
		// handler touches; an empty array writes nothing.
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++) {
			// D3 pads the index to at least three digits: i = 7 gives "flag007" and i = 115 gives
			// "flag115", while an index of 1000 or more gives four digits.
			string key = string.Format ("flag{0:D3}", i);
			// PlayerPrefs has no bool type, so true is stored as 1 and false as 0.
			PlayerPrefs.SetInt (key, SingletonMonoBehaviour<FlagManager>.Instance.flags [i] ? 1 : 0);
		}
	}

    /// <summary>
    /// Moves to STAGE55 only when flags 115 and 116 are both set. In this class, 115 is set by
    /// Item1use4no42, Item7use2no44 or Item8use1no45, and 116 only by Item9use1no45. Otherwise it
    /// plays sound 5 and the view stays put; no flags change either way.
    /// </summary>
    public void LRboxno45()
    {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
		{
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE55();
        } else {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);}
    }
    /// <summary>
    /// Sound 6 plays on both branches. Flag 83, set by Item6get1no45 or Item3get2no42, chooses
    /// STAGE06 over STAGE05.
    /// </summary>
    public void Idou01no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            STAGE06();
        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            STAGE05();
        }
    }
    /// <summary>
    /// Flag 82 is set by Item5get1no45 or Item2get2no43. Only the STAGE20 branch plays a sound; the
    /// STAGE18 branch is silent.
    /// </summary>
    public void Idou02no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE20();
        } else {
            STAGE18();
        }
    }
    /// <summary>
    /// Flag 79 is set by Item2get1no45 or Item1get2no44. Sound 11 plays only when going to STAGE27.
    /// </summary>
    public void Idou03no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE27();
        } else {
            STAGE25();
        }
    }
    /// <summary>
    /// Flag 107 is set in this class only by Item6use1no45, which itself ends at STAGE11. Until
    /// then this handler shows STAGE10.
    /// </summary>
    public void Idou04no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            STAGE11();
        } else {
            STAGE10();
        }
    }
    /// <summary>
    /// Flag 80 comes from Item3get1no45, which also ends at STAGE31, so the pickup leaves the same
    /// room this handler later picks.
    /// </summary>
    public void Idou05no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE31();
        } else {
            STAGE30();
        }
    }
    /// <summary>
    /// Flag 81 comes from Item4get1no45, which also moves to STAGE42; without it this handler shows
    /// STAGE35.
    /// </summary>
    public void Idou06no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            STAGE42();
        } else {
            STAGE35();
        }
    }
    /// <summary>
    /// Flag 110 is set by Item4use2no45 (its second branch) or Item6use3no42, and cleared by
    /// Item4get2no45. That clearing sends this handler back to STAGE44. Sound 15 plays on both
    /// branches.
    /// </summary>
    public void Idou07no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            STAGE45();
        } else {
            STAGE44();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
        }
    }
    /// <summary>
    /// Flag 109 is set by the first branch of Item4use2no45 and cleared by Item5get2no43, which
    /// switches this handler from STAGE47 back to STAGE43.
    /// </summary>
    public void Idou08no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            STAGE47();
        } else {
            STAGE43();
        }
    }
    /// <summary>
    /// Branches on which one of flags 112, 113 and 114 is the only one set: 112 leads to STAGE51,
    /// 113 to STAGE52 and 114 to STAGE53. For example, after Idou12no45 the flags are false, true,
    /// false, so STAGE52 is chosen. If none of the three is set, or two are (Idou17no45 or
    /// Item2use1no45 set 112 without clearing the others), no branch matches, no sound plays and
    /// the view stays where it was.
    /// </summary>
    public void Idou09no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113]  && !SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE51();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        } else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE52();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        } else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE53();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        }
    }
    /// <summary>
    /// Moves only when flag 111 is set, which in this class happens only in Idou17no45; otherwise
    /// it does nothing at all.
    /// </summary>
    public void Idou10no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
        {
            STAGE48();
        }
    }
    /// <summary>
    /// Writes all three of flags 112 to 114, leaving exactly one set. That is the one-of-three
    /// pattern Idou09no45 and Idou24no45 test, so after this call they resolve to STAGE51 and
    /// STAGE75.
    /// </summary>
    public void Idou11no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        STAGE51();
    }
    /// <summary>
    /// Same three-flag write with only 113 set. Idou09no45 then resolves to STAGE52 and Idou24no45
    /// to STAGE79.
    /// </summary>
    public void Idou12no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        STAGE52();
    }
    /// <summary>
    /// Same three-flag write with only 114 set. Idou09no45 then resolves to STAGE53 and Idou24no45
    /// to STAGE84.
    /// </summary>
    public void Idou13no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        STAGE53();
    }
    /// <summary>
    /// Flag 87 is set by Item10get1no45, which also lands on STAGE56.
    /// </summary>
    public void Idou14no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            STAGE56();
        } else {
            STAGE54();
        }
    }
    /// <summary>
    /// Flag 84 comes from Item7get1no45, which already moves to STAGE70. Sound 6 plays on both
    /// branches.
    /// </summary>
    public void Idou15no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            STAGE70();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
        } else {
            STAGE69();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
        }
    }
    /// <summary>
    /// Flag 78 is set by Item1get1no45 or Item1get3no42. The first of these also moves to STAGE74,
    /// the room chosen here once the flag is set.
    /// </summary>
    public void Idou16no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE74();
        } else {
            STAGE72();
        }
    }
    /// <summary>
    /// Works once: the first call sets flag 111 and later calls find it set, play sound 5 and stay.
    /// It also sets 119, and 112 without clearing 113 or 114. The three-way checks in Idou09no45
    /// and Idou24no45 therefore still match only if 113 and 114 were already false.
    /// </summary>
    public void Idou17no45()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            STAGE78();
        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }
    /// <summary>
    /// Flag 85 comes from Item8get1no45, which also moves to STAGE83. Sound 24 plays on both
    /// branches.
    /// </summary>
    public void Idou18no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE83();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
            STAGE82();
        }
    }
    /// <summary>
    /// Flag 120 is set by Item2use2no43 or Item5use2no45; the latter also moves to STAGE81
    /// directly.
    /// </summary>
    public void Idou19no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            STAGE81();
        } else {
            STAGE80();
        }
    }
    /// <summary>
    /// Flag 86 is set by Item9get1no45, which also moves to STAGE88. Sound 11 plays only on that
    /// branch.
    /// </summary>
    public void Idou20no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            STAGE88();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        } else {
            STAGE86();
        }
    }
    /// <summary>
    /// Runs without any check: every call sets flag 122, the highest index this class touches, then
    /// moves to STAGE92 with sound 27.
    /// </summary>
    public void Idou21no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
        STAGE92();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
    }
    /// <summary>
    /// Flag 121 is set by Item10use1no45, which itself moves to STAGE90.
    /// </summary>
    public void Idou22no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121])
        {
            STAGE90();
        } else {
            STAGE89();
        }
    }
    /// <summary>
    /// Flag 117 is set by Item2use1no45, which also ends at STAGE62; before that this handler shows
    /// STAGE60.
    /// </summary>
    public void Idou23no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117])
        {
            STAGE62();
        } else {
            STAGE60();
        }
    }
    /// <summary>
    /// Uses the same one-of-three test on flags 112 to 114 as Idou09no45, checked in reverse order
    /// and with different rooms: only 112 leads to STAGE75, only 113 to STAGE79 and only 114 to
    /// STAGE84. Any other combination does nothing and plays no sound.
    /// </summary>
    public void Idou24no45()
    {
        if ( !SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE84();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        } else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE79();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE75();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
            
        }
    }
    /// <summary>
    /// Needs flag 11 and flag 78 together. Within this class flag 11 is only read and cleared,
    /// never set. On success it moves to STAGE59 with sound 4 without changing any flag; otherwise
    /// it plays sound 19 and stays.
    /// </summary>
    public void Item1use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] )
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE59();
        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        }
    }
    /// <summary>
    /// Works in two steps. The first call with flags 11 and 78 set and 118 clear sets 118 and 21,
    /// clears 11 and plays sound 4 without moving. A later call then finds 118 and moves to STAGE77
    /// with sound 22. Item10use3no44 also sets 118, which lets the first branch fire even if 11 was
    /// never set. The !flags[118] test in the second condition is already implied by the first
    /// branch having failed.
    /// </summary>
    public void Item1use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
            STAGE77();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
        }
    }
    /// <summary>
    /// Needs flags 11 and 80. It moves to STAGE96 with sound 9, changes no flags, and does nothing
    /// at all otherwise.
    /// </summary>
    public void Item1use3no43()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] )
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            STAGE96();
        }
    }
    /// <summary>
    /// With flag 115 already set, flag 85 picks STAGE71 over STAGE70, both with sound 22. Without
    /// 115, having 11 and 78 sets 115 and 21 and plays sound 11 but does not move; flag 11 stays
    /// set here. Setting 115 also meets one of the two conditions LRboxno45 checks and blocks
    /// Item8use1no45.
    /// </summary>
    public void Item1use4no42()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] )
        {
            STAGE71();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE70();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
    }
    /// <summary>
    /// Sets flag 78, which later steers Idou16no45, Item1use1no45 and Item1use2no45, plus flag 1.
    /// It then shows the first item slot (x 0) and moves to STAGE74.
    /// </summary>
    public void Item1get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE74();
    }
    /// <summary>
    /// Sets flag 79 and clears flag 21, which Item1use2no45 or Item1use4no42 set. It shows ITEM1_2
    /// (x 1500) and moves to STAGE91.
    /// </summary>
    public void Item1get2no44()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_2();
        STAGE91();
    }
    /// <summary>
    /// Sets the same flags 78 and 1 as Item1get1no45 and shows the same item slot, but ends at
    /// STAGE101 instead of STAGE74.
    /// </summary>
    public void Item1get3no42()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE101();
    }
    /// <summary>
    /// Needs flags 12 and 79. It clears 12 so it cannot run again until 12 is set once more. It
    /// also sets 22, sets 117 (so Idou23no45 then picks STAGE62, the room moved to here), and sets
    /// 112 without touching 113 or 114.
    /// </summary>
    public void Item2use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(30);
            STAGE62();
        }
    }
    /// <summary>
    /// Needs flags 12 and 81 with 82 clear. It sets 120 and 22 but leaves 12 set, so it can repeat.
    /// Once Item5get1no45 or Item2get2no43 sets 82, it no longer does anything.
    /// </summary>
    public void Item2use2no43()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            STAGE87();
        }
    }
    /// <summary>
    /// Sets flags 79 and 2, shows ITEM2_1 (x 4500) and moves to STAGE27, the room Idou03no45 picks
    /// once 79 is set.
    /// </summary>
    public void Item2get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_1();
        STAGE27();
    }
    /// <summary>
    /// Sets flag 82 and clears flag 22, which Item2use1no45 or Item2use2no43 set. It shows ITEM2_2
    /// (x 6000) and moves to STAGE93.
    /// </summary>
    public void Item2get2no43()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_2();
        STAGE93();
    }
    /// <summary>
    /// Blocked once Item4use1no45 sets flag 105. Otherwise, with flags 13 and 80, it sets 108.
    /// Item10use2no44 checks 108 first, so this skips that method's flag-104 step.
    /// </summary>
    public void Item3use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            STAGE12();
        }
    }
    /// <summary>
    /// Only moves to STAGE34 when flags 13 and 80 are set; it plays no sound and writes no flags.
    /// </summary>
    public void Item3use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE34();
        }
    }
    /// <summary>
    /// Sets flags 80 and 3, shows ITEM3_1 (x 9000) and moves to STAGE31, matching Idou05no45 once
    /// 80 is set.
    /// </summary>
    public void Item3get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE31();
    }
    /// <summary>
    /// Shows the same ITEM3_1 slot and sets flag 3 like Item3get1no45, but sets 83 instead of 80
    /// and ends at STAGE25.
    /// </summary>
    public void Item3get2no42()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE25();
    }
    /// <summary>
    /// Runs once, because it sets the same flag 105 it requires to be clear. It keeps flag 14 and
    /// does not move the room; it only swaps the item panel to ITEM4_2 (x 15000).
    /// </summary>
    public void Item4use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM4_2();
        }
    }
    /// <summary>
    /// Flag 105 chooses the outcome. With 105 set (after Item4use1no45) it sets 109 and moves to
    /// STAGE46, and Idou08no45 then leads to STAGE47. Without 105 it sets 110 and moves to STAGE45,
    /// and Idou07no45 then leads to STAGE45. Both branches clear 14 and set 24, so only one of them
    /// can run per setting of 14.
    /// </summary>
    public void Item4use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            STAGE46();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            STAGE45();
        }
    }
    /// <summary>
    /// Sets flags 81 and 4, shows ITEM4_1 (x 13500) and moves to STAGE42, the room Idou06no45 picks
    /// once 81 is set.
    /// </summary>
    public void Item4get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE42();
    }
    /// <summary>
    /// Clears flags 24 and 110, which the second branch of Item4use2no45 set, and moves to STAGE44,
    /// where Idou07no45 now also leads. Flag 14 is not restored.
    /// </summary>
    public void Item4get2no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE44();
    }
    /// <summary>
    /// Needs flags 15 and 82. It sets 104, which Item6use1no45, Item8use2no43 and Item10use2no44
    /// require and Item10use3no44 forbids. It then shows ITEM6_2 (x 24000) and does not move the
    /// room.
    /// </summary>
    public void Item5use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM6_2();
        }
    }
    /// <summary>
    /// Sets flag 120 and moves to STAGE81, the same room Idou19no45 picks afterwards; flag 15 is
    /// left set.
    /// </summary>
    public void Item5use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
            STAGE81();
        }
    }
    /// <summary>
    /// Sets flags 82 and 5, shows ITEM5_1 (x 18000) and moves to STAGE20, matching Idou02no45 once
    /// 82 is set.
    /// </summary>
    public void Item5get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
        STAGE20();
    }
    /// <summary>
    /// Clears flag 109, so Idou08no45 returns to STAGE43. It shows ITEM5_1 and moves to STAGE19.
    /// </summary>
    public void Item5get2no43()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
        STAGE19();
    }
    /// <summary>
    /// Needs flags 16, 83 and 104. It clears 16 and sets 26 and 107, so Idou04no45 afterwards also
    /// leads to STAGE11.
    /// </summary>
    public void Item6use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            STAGE11();
        }
    }
    /// <summary>
    /// Needs flags 16 and 85. It clears 16, sets 26 and 119 and moves to STAGE76; the sound is
    /// played after the move call.
    /// </summary>
    public void Item6use2no44()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
         SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
         SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
         SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
         STAGE76();
         SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
    }
    /// <summary>
    /// Needs flag 16 and flag 89, which Item6get2no42 sets, with 90 clear. It sets 110 (which
    /// steers Idou07no45 to STAGE45) and moves to STAGE46, leaving 16 set.
    /// </summary>
    public void Item6use3no42()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        STAGE46();
        }
    }
    /// <summary>
    /// Sets flags 83 and 6, shows ITEM6_1 (x 22500) and moves to STAGE06, where Idou01no45 leads
    /// once 83 is set.
    /// </summary>
    public void Item6get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM6_1();
        STAGE06();
    }
    /// <summary>
    /// Sets flag 89, which Item6use3no42 needs, plus flag 6. It shows ITEM6_1 and moves to
    /// STAGE114, the highest room any handler here reaches.
    /// </summary>
    public void Item6get2no42()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM6_1();
        STAGE114();
    }
    /// <summary>
    /// Needs flags 17 and 84. It sets 106 and moves to STAGE08, keeping 17.
    /// </summary>
    public void Item7use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE08();
        }
    }
    /// <summary>
    /// Needs flags 17 and 86. It sets 115 whether or not it was already set, plays sounds 17 and 21
    /// one after the other, and moves to STAGE43.
    /// </summary>
    public void Item7use2no44()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE43();
        }
    }
    /// <summary>
    /// Sets flags 84 and 7, shows ITEM7_1 (x 27000) and moves to STAGE70, matching Idou15no45 once
    /// 84 is set.
    /// </summary>
    public void Item7get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM7_1();
        STAGE70();
    }
    /// <summary>
    /// Works once per run of flag 115: with 18 and 85 and no 115, it sets 115 and 28 and clears 18.
    /// It does not move; once any method has set 115, it does nothing.
    /// </summary>
    public void Item8use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
        }
    }
    /// <summary>
    /// Needs flags 18, 88 and 104. Flag 82 then picks STAGE93 over STAGE92, both with sound 3, and
    /// no flags change.
    /// </summary>
    public void Item8use2no43()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
            STAGE93();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            STAGE92();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        }
    }
    /// <summary>
    /// Sets flags 8 and 85, shows ITEM8_1 (x 31500) and moves to STAGE83, where Idou18no45 leads
    /// once 85 is set.
    /// </summary>
    public void Item8get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM8_1();
        STAGE83();
    }
    /// <summary>
    /// Runs once, since it sets the flag 116 it requires clear. It also sets 29 and clears 19. Flag
    /// 116 is the second condition LRboxno45 checks.
    /// </summary>
    public void Item9use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
        }
    }
    /// <summary>
    /// Sets flags 9 and 86, shows ITEM9_1 (x 36000) and moves to STAGE88, matching Idou20no45 once
    /// 86 is set.
    /// </summary>
    public void Item9get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_1();
        STAGE88();
    }
    /// <summary>
    /// Needs flags 20 and 87. It sets 121 and moves to STAGE90, the room Idou22no45 picks from then
    /// on.
    /// </summary>
    public void Item10use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
            STAGE90();
        }
    }
    /// <summary>
    /// Works in two steps. Without flag 108, having 20 and 104 clears 104 and sets 108 but does not
    /// move. A later call then moves to STAGE19. If Item3use1no45 already set 108, the first call
    /// moves straight away. Clearing 104 turns off Item6use1no45 and Item8use2no43 and allows
    /// Item10use3no44.
    /// </summary>
    public void Item10use2no44()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            STAGE19();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
        }
    }
    /// <summary>
    /// Requires flag 104 to be clear. For example, after Item5use1no45 sets 104 this does nothing
    /// until Item10use2no44 clears it. On success it clears 20, sets 30, and sets 118, which sends
    /// Item1use2no45 straight to STAGE77.
    /// </summary>
    public void Item10use3no44()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE73();
        }
    }
    /// <summary>
    /// Sets flags 10 and 87, shows ITEM10_1 (x 43500) and moves to STAGE56, matching Idou14no45
    /// once 87 is set.
    /// </summary>
    public void Item10get1no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM10_1();
        STAGE56();
    }
    /// <summary>
    /// Clears flag 30, which Item10use3no44 set, sets 95, shows ITEM10_2 (x 45000) and moves to
    /// STAGE96.
    /// </summary>
    public void Item10get2no42()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[95] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM10_2();
        STAGE96();
    }
    /// <summary>
    /// Starts loading the scene "ending1" through FadeManager with 3.0f, plays sound 20 and
    /// destroys both banner views. Destroy(this) then removes this Moves component; Unity applies
    /// it after the current update, while the panels and singletons stay.
    /// </summary>
    public void GameEnding1()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 3.0f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        AdmobHeader.bannerView.Destroy();
        AdmobFooter.bannerView.Destroy();
        Destroy (this);
    }
	/// <summary>
	/// Same sequence as GameEnding1, but it loads the scene "ending2".
	/// </summary>
	public void GameEnding2()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 3.0f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
		AdmobHeader.bannerView.Destroy();
		AdmobFooter.bannerView.Destroy();
		Destroy (this);
	}

	/// <summary>
	/// Each ITEM helper sets PanelItems to the next multiple of 1500 in declaration order, starting
	/// at 0, and resets y and z to 0. For example, ITEM4_2 is the eleventh entry, so its x is 10 ×
	/// 1500 = 15000. Inserting an entry means shifting every later x to match the panel's layout.
	/// </summary>
	public void ITEM1_1() { PanelItems.transform.localPosition = new Vector3( 0f, 0f, 0f); }
    public void ITEM1_2() { PanelItems.transform.localPosition = new Vector3(1500f, 0f, 0f); }
    public void ITEM1_3() { PanelItems.transform.localPosition = new Vector3(3000f, 0f, 0f); }
    public void ITEM2_1() { PanelItems.transform.localPosition = new Vector3(4500f, 0f, 0f); }
    public void ITEM2_2() { PanelItems.transform.localPosition = new Vector3(6000f, 0f, 0f); }
    public void ITEM2_3() { PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f); }
    public void ITEM3_1() { PanelItems.transform.localPosition = new Vector3(9000f, 0f, 0f); }
    public void ITEM3_2() { PanelItems.transform.localPosition = new Vector3(10500f, 0f, 0f); }
    public void ITEM3_3() { PanelItems.transform.localPosition = new Vector3(12000f, 0f, 0f); }
    public void ITEM4_1() { PanelItems.transform.localPosition = new Vector3(13500f, 0f, 0f); }
    public void ITEM4_2() { PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f); }
    public void ITEM4_3() { PanelItems.transform.localPosition = new Vector3(16500f, 0f, 0f); }
    public void ITEM5_1() { PanelItems.transform.localPosition = new Vector3(18000f, 0f, 0f); }
    public void ITEM5_2() { PanelItems.transform.localPosition = new Vector3(19500f, 0f, 0f); }
    public void ITEM5_3() { PanelItems.transform.localPosition = new Vector3(21000f, 0f, 0f); }
    public void ITEM6_1() { PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f); }
    public void ITEM6_2() { PanelItems.transform.localPosition = new Vector3(24000f, 0f, 0f); }
    public void ITEM6_3() { PanelItems.transform.localPosition = new Vector3(25500f, 0f, 0f); }
    public void ITEM7_1() { PanelItems.transform.localPosition = new Vector3(27000f, 0f, 0f); }
    public void ITEM7_2() { PanelItems.transform.localPosition = new Vector3(28500f, 0f, 0f); }
    public void ITEM7_3() { PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f); }
    public void ITEM8_1() { PanelItems.transform.localPosition = new Vector3(31500f, 0f, 0f); }
    public void ITEM8_2() { PanelItems.transform.localPosition = new Vector3(33000f, 0f, 0f); }
    public void ITEM8_3() { PanelItems.transform.localPosition = new Vector3(34500f, 0f, 0f); }
    /// <summary>
    /// The ITEM9 group has five entries rather than three, starting at 24 × 1500 = 36000.
    /// </summary>
    public void ITEM9_1() { PanelItems.transform.localPosition = new Vector3(36000f, 0f, 0f); }
    public void ITEM9_2() { PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f); }
    public void ITEM9_3() { PanelItems.transform.localPosition = new Vector3(39000f, 0f, 0f); }
    public void ITEM9_4() { PanelItems.transform.localPosition = new Vector3(40500f, 0f, 0f); }
    public void ITEM9_5() { PanelItems.transform.localPosition = new Vector3(42000f, 0f, 0f); }
    /// <summary>
    /// The ITEM10 group has seven entries, from 29 × 1500 = 43500 to 35 × 1500 = 52500, the last of
    /// the 36 item offsets.
    /// </summary>
    public void ITEM10_1() { PanelItems.transform.localPosition = new Vector3(43500f, 0f, 0f); }
    public void ITEM10_2() { PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f); }
    public void ITEM10_3() { PanelItems.transform.localPosition = new Vector3(46500f, 0f, 0f); }
    public void ITEM10_4() { PanelItems.transform.localPosition = new Vector3(48000f, 0f, 0f); }
    public void ITEM10_5() { PanelItems.transform.localPosition = new Vector3(49500f, 0f, 0f); }
    public void ITEM10_6() { PanelItems.transform.localPosition = new Vector3(51000f, 0f, 0f); }
    public void ITEM10_7() { PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f); }
    /// <summary>
    /// STAGEn puts PanelRooms at x = −(n − 1) × 1500 and resets y and z to 0, so higher numbers
    /// slide the panel further left. For example, STAGE55 gives −54 × 1500 = −81000.
    /// </summary>
    public void STAGE01() { PanelRooms.transform.localPosition = new Vector3(0f, 0f, 0f); }
    public void STAGE02() { PanelRooms.transform.localPosition = new Vector3(-1500f, 0f, 0f); }
    public void STAGE03() { PanelRooms.transform.localPosition = new Vector3(-3000f, 0f, 0f); }
    public void STAGE04() { PanelRooms.transform.localPosition = new Vector3(-4500f, 0f, 0f); }
    public void STAGE05() { PanelRooms.transform.localPosition = new Vector3(-6000f, 0f, 0f); }
    public void STAGE06() { PanelRooms.transform.localPosition = new Vector3(-7500f, 0f, 0f); }
    public void STAGE07() { PanelRooms.transform.localPosition = new Vector3(-9000f, 0f, 0f); }
    public void STAGE08() { PanelRooms.transform.localPosition = new Vector3(-10500f, 0f, 0f); }
    public void STAGE09() { PanelRooms.transform.localPosition = new Vector3(-12000f, 0f, 0f); }
    public void STAGE10() { PanelRooms.transform.localPosition = new Vector3(-13500f, 0f, 0f); }
    public void STAGE11() { PanelRooms.transform.localPosition = new Vector3(-15000f, 0f, 0f); }
    public void STAGE12() { PanelRooms.transform.localPosition = new Vector3(-16500f, 0f, 0f); }
    public void STAGE13() { PanelRooms.transform.localPosition = new Vector3(-18000f, 0f, 0f); }
    public void STAGE14() { PanelRooms.transform.localPosition = new Vector3(-19500f, 0f, 0f); }
    public void STAGE15() { PanelRooms.transform.localPosition = new Vector3(-21000f, 0f, 0f); }
    public void STAGE16() { PanelRooms.transform.localPosition = new Vector3(-22500f, 0f, 0f); }
    public void STAGE17() { PanelRooms.transform.localPosition = new Vector3(-24000f, 0f, 0f); }
    public void STAGE18() { PanelRooms.transform.localPosition = new Vector3(-25500f, 0f, 0f); }
    public void STAGE19() { PanelRooms.transform.localPosition = new Vector3(-27000f, 0f, 0f); }
    public void STAGE20() { PanelRooms.transform.localPosition = new Vector3(-28500f, 0f, 0f); }
    public void STAGE21() { PanelRooms.transform.localPosition = new Vector3(-30000f, 0f, 0f); }
    public void STAGE22() { PanelRooms.transform.localPosition = new Vector3(-31500f, 0f, 0f); }
    public void STAGE23() { PanelRooms.transform.localPosition = new Vector3(-33000f, 0f, 0f); }
    public void STAGE24() { PanelRooms.transform.localPosition = new Vector3(-34500f, 0f, 0f); }
    public void STAGE25() { PanelRooms.transform.localPosition = new Vector3(-36000f, 0f, 0f); }
    public void STAGE26() { PanelRooms.transform.localPosition = new Vector3(-37500f, 0f, 0f); }
    public void STAGE27() { PanelRooms.transform.localPosition = new Vector3(-39000f, 0f, 0f); }
    public void STAGE28() { PanelRooms.transform.localPosition = new Vector3(-40500f, 0f, 0f); }
    public void STAGE29() { PanelRooms.transform.localPosition = new Vector3(-42000f, 0f, 0f); }
    public void STAGE30() { PanelRooms.transform.localPosition = new Vector3(-43500f, 0f, 0f); }
    public void STAGE31() { PanelRooms.transform.localPosition = new Vector3(-45000f, 0f, 0f); }
    public void STAGE32() { PanelRooms.transform.localPosition = new Vector3(-46500f, 0f, 0f); }
    public void STAGE33() { PanelRooms.transform.localPosition = new Vector3(-48000f, 0f, 0f); }
    public void STAGE34() { PanelRooms.transform.localPosition = new Vector3(-49500f, 0f, 0f); }
    public void STAGE35() { PanelRooms.transform.localPosition = new Vector3(-51000f, 0f, 0f); }
    public void STAGE36() { PanelRooms.transform.localPosition = new Vector3(-52500f, 0f, 0f); }
    public void STAGE37() { PanelRooms.transform.localPosition = new Vector3(-54000f, 0f, 0f); }
    public void STAGE38() { PanelRooms.transform.localPosition = new Vector3(-55500f, 0f, 0f); }
    public void STAGE39() { PanelRooms.transform.localPosition = new Vector3(-57000f, 0f, 0f); }
    public void STAGE40() { PanelRooms.transform.localPosition = new Vector3(-58500f, 0f, 0f); }
    public void STAGE41() { PanelRooms.transform.localPosition = new Vector3(-60000f, 0f, 0f); }
    public void STAGE42() { PanelRooms.transform.localPosition = new Vector3(-61500f, 0f, 0f); }
    public void STAGE43() { PanelRooms.transform.localPosition = new Vector3(-63000f, 0f, 0f); }
    public void STAGE44() { PanelRooms.transform.localPosition = new Vector3(-64500f, 0f, 0f); }
    public void STAGE45() { PanelRooms.transform.localPosition = new Vector3(-66000f, 0f, 0f); }
    public void STAGE46() { PanelRooms.transform.localPosition = new Vector3(-67500f, 0f, 0f); }
    public void STAGE47() { PanelRooms.transform.localPosition = new Vector3(-69000f, 0f, 0f); }
    public void STAGE48() { PanelRooms.transform.localPosition = new Vector3(-70500f, 0f, 0f); }
    public void STAGE49() { PanelRooms.transform.localPosition = new Vector3(-72000f, 0f, 0f); }
    public void STAGE50() { PanelRooms.transform.localPosition = new Vector3(-73500f, 0f, 0f); }
    public void STAGE51() { PanelRooms.transform.localPosition = new Vector3(-75000f, 0f, 0f); }
    public void STAGE52() { PanelRooms.transform.localPosition = new Vector3(-76500f, 0f, 0f); }
    public void STAGE53() { PanelRooms.transform.localPosition = new Vector3(-78000f, 0f, 0f); }
    public void STAGE54() { PanelRooms.transform.localPosition = new Vector3(-79500f, 0f, 0f); }
    public void STAGE55() { PanelRooms.transform.localPosition = new Vector3(-81000f, 0f, 0f); }
    public void STAGE56() { PanelRooms.transform.localPosition = new Vector3(-82500f, 0f, 0f); }
    public void STAGE57() { PanelRooms.transform.localPosition = new Vector3(-84000f, 0f, 0f); }
    public void STAGE58() { PanelRooms.transform.localPosition = new Vector3(-85500f, 0f, 0f); }
    public void STAGE59() { PanelRooms.transform.localPosition = new Vector3(-87000f, 0f, 0f); }
    public void STAGE60() { PanelRooms.transform.localPosition = new Vector3(-88500f, 0f, 0f); }
    public void STAGE61() { PanelRooms.transform.localPosition = new Vector3(-90000f, 0f, 0f); }
    public void STAGE62() { PanelRooms.transform.localPosition = new Vector3(-91500f, 0f, 0f); }
    public void STAGE63() { PanelRooms.transform.localPosition = new Vector3(-93000f, 0f, 0f); }
    public void STAGE64() { PanelRooms.transform.localPosition = new Vector3(-94500f, 0f, 0f); }
    public void STAGE65() { PanelRooms.transform.localPosition = new Vector3(-96000f, 0f, 0f); }
    public void STAGE66() { PanelRooms.transform.localPosition = new Vector3(-97500f, 0f, 0f); }
    public void STAGE67() { PanelRooms.transform.localPosition = new Vector3(-99000f, 0f, 0f); }
    public void STAGE68() { PanelRooms.transform.localPosition = new Vector3(-100500f, 0f, 0f); }
    public void STAGE69() { PanelRooms.transform.localPosition = new Vector3(-102000f, 0f, 0f); }
    public void STAGE70() { PanelRooms.transform.localPosition = new Vector3(-103500f, 0f, 0f); }
    public void STAGE71() { PanelRooms.transform.localPosition = new Vector3(-105000f, 0f, 0f); }
    public void STAGE72() { PanelRooms.transform.localPosition = new Vector3(-106500f, 0f, 0f); }
    public void STAGE73() { PanelRooms.transform.localPosition = new Vector3(-108000f, 0f, 0f); }
    public void STAGE74() { PanelRooms.transform.localPosition = new Vector3(-109500f, 0f, 0f); }
    public void STAGE75() { PanelRooms.transform.localPosition = new Vector3(-111000f, 0f, 0f); }
    public void STAGE76() { PanelRooms.transform.localPosition = new Vector3(-112500f, 0f, 0f); }
    public void STAGE77() { PanelRooms.transform.localPosition = new Vector3(-114000f, 0f, 0f); }
    public void STAGE78() { PanelRooms.transform.localPosition = new Vector3(-115500f, 0f, 0f); }
    public void STAGE79() { PanelRooms.transform.localPosition = new Vector3(-117000f, 0f, 0f); }
    public void STAGE80() { PanelRooms.transform.localPosition = new Vector3(-118500f, 0f, 0f); }
    public void STAGE81() { PanelRooms.transform.localPosition = new Vector3(-120000f, 0f, 0f); }
    public void STAGE82() { PanelRooms.transform.localPosition = new Vector3(-121500f, 0f, 0f); }
    public void STAGE83() { PanelRooms.transform.localPosition = new Vector3(-123000f, 0f, 0f); }
    public void STAGE84() { PanelRooms.transform.localPosition = new Vector3(-124500f, 0f, 0f); }
    public void STAGE85() { PanelRooms.transform.localPosition = new Vector3(-126000f, 0f, 0f); }
    public void STAGE86() { PanelRooms.transform.localPosition = new Vector3(-127500f, 0f, 0f); }
    public void STAGE87() { PanelRooms.transform.localPosition = new Vector3(-129000f, 0f, 0f); }
    public void STAGE88() { PanelRooms.transform.localPosition = new Vector3(-130500f, 0f, 0f); }
    public void STAGE89() { PanelRooms.transform.localPosition = new Vector3(-132000f, 0f, 0f); }
    public void STAGE90() { PanelRooms.transform.localPosition = new Vector3(-133500f, 0f, 0f); }
    public void STAGE91() { PanelRooms.transform.localPosition = new Vector3(-135000f, 0f, 0f); }
    public void STAGE92() { PanelRooms.transform.localPosition = new Vector3(-136500f, 0f, 0f); }
    public void STAGE93() { PanelRooms.transform.localPosition = new Vector3(-138000f, 0f, 0f); }
    public void STAGE94() { PanelRooms.transform.localPosition = new Vector3(-139500f, 0f, 0f); }
    public void STAGE95() { PanelRooms.transform.localPosition = new Vector3(-141000f, 0f, 0f); }
    public void STAGE96() { PanelRooms.transform.localPosition = new Vector3(-142500f, 0f, 0f); }
    public void STAGE97() { PanelRooms.transform.localPosition = new Vector3(-144000f, 0f, 0f); }
    public void STAGE98() { PanelRooms.transform.localPosition = new Vector3(-145500f, 0f, 0f); }
    public void STAGE99() { PanelRooms.transform.localPosition = new Vector3(-147000f, 0f, 0f); }
    /// <summary>
    /// Three-digit names keep the same rule: STAGE100 gives −99 × 1500 = −148500.
    /// </summary>
    public void STAGE100() { PanelRooms.transform.localPosition = new Vector3(-148500f, 0f, 0f); }
    public void STAGE101() { PanelRooms.transform.localPosition = new Vector3(-150000f, 0f, 0f); }
    public void STAGE102() { PanelRooms.transform.localPosition = new Vector3(-151500f, 0f, 0f); }
    public void STAGE103() { PanelRooms.transform.localPosition = new Vector3(-153000f, 0f, 0f); }
    public void STAGE104() { PanelRooms.transform.localPosition = new Vector3(-154500f, 0f, 0f); }
    public void STAGE105() { PanelRooms.transform.localPosition = new Vector3(-156000f, 0f, 0f); }
    public void STAGE106() { PanelRooms.transform.localPosition = new Vector3(-157500f, 0f, 0f); }
    public void STAGE107() { PanelRooms.transform.localPosition = new Vector3(-159000f, 0f, 0f); }
    public void STAGE108() { PanelRooms.transform.localPosition = new Vector3(-160500f, 0f, 0f); }
    public void STAGE109() { PanelRooms.transform.localPosition = new Vector3(-162000f, 0f, 0f); }
    public void STAGE110() { PanelRooms.transform.localPosition = new Vector3(-163500f, 0f, 0f); }
    public void STAGE111() { PanelRooms.transform.localPosition = new Vector3(-165000f, 0f, 0f); }
    public void STAGE112() { PanelRooms.transform.localPosition = new Vector3(-166500f, 0f, 0f); }
    public void STAGE113() { PanelRooms.transform.localPosition = new Vector3(-168000f, 0f, 0f); }
    public void STAGE114() { PanelRooms.transform.localPosition = new Vector3(-169500f, 0f, 0f); }
    public void STAGE115() { PanelRooms.transform.localPosition = new Vector3(-171000f, 0f, 0f); }
    public void STAGE116() { PanelRooms.transform.localPosition = new Vector3(-172500f, 0f, 0f); }
    public void STAGE117() { PanelRooms.transform.localPosition = new Vector3(-174000f, 0f, 0f); }
    public void STAGE118() { PanelRooms.transform.localPosition = new Vector3(-175500f, 0f, 0f); }
    public void STAGE119() { PanelRooms.transform.localPosition = new Vector3(-177000f, 0f, 0f); }
    /// <summary>
    /// The last room offset, −119 × 1500 = −178500; a further entry would continue at −180000.
    /// </summary>
    public void STAGE120() { PanelRooms.transform.localPosition = new Vector3(-178500f, 0f, 0f); }
}
