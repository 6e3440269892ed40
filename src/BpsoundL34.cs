/*
 * Plays the attached AudioSource the first time each of twenty combinations of nine static 0/1
 * flags from the Outcheck classes appears. Every Update compares the flags with each combination
 * by exact equality. A matching block plays only while its own bpfl marker is 0, then sets it to
 * 1, so returning to a state stays silent. The twenty are the non-empty states where a GF2, GFG2
 * or GFG3 flag is set only with GF1, GFB2 and GFB3 all 1, and a GF3, GFY2 or GFY3 flag only with
 * the other six all 1, short of all nine set.
 */
using UnityEngine;

public class BpsoundL34 : MonoBehaviour {

    /// <summary>
    /// One marker per combination, 0 until its block first matches and 1 afterwards; only Start
    /// returns them to 0.
    /// </summary>
    int bpfl1, bpfl2, bpfl3, bpfl4, bpfl5, bpfl6, bpfl7, bpfl8, bpfl9, bpfl10, bpfl11, bpfl12, bpfl13, bpfl14, bpfl15, bpfl16, bpfl17, bpfl18, bpfl19, bpfl20;
    /// <summary>
    /// Source on this GameObject, looked up once in Start and played by every block below.
    /// </summary>
    AudioSource asbp1;

    void Start() {
        // Clearing the markers lets every combination sound once again each time this component
        // starts.
        bpfl1 = bpfl2 = bpfl3 = bpfl4 = bpfl5 = bpfl6 = bpfl7 = bpfl8 = bpfl9 = bpfl10 = bpfl11 = bpfl12 = bpfl13 = bpfl14 = bpfl15 = bpfl16 = bpfl17 = bpfl18 = bpfl19 = bpfl20 = 0;
        asbp1 = GetComponent<AudioSource>();
	}
	/// <summary>
	/// The twenty conditions name distinct combinations, so at most one block matches in a frame; a
	/// flag holding anything but 0 or 1 matches none.
	/// </summary>
	void Update () {
        //F

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            // Example: flags 1,1,0,1,1,1,1,1,1 in the order tested match on one frame, the clip
            // plays and bpfl20 becomes 1; on later frames the same state still matches but plays
            // nothing.
            if (bpfl20 == 0)
            {
                // Play starts the clip from its beginning, so a new combination reached while it
                // is still sounding cuts it short and restarts it.
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl20 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            // Blocks bpfl20 to bpfl14 hold GF1, GF2, GFG2, GFB2, GFG3 and GFB3 at 1 and take seven
            // of the eight settings of GF3, GFY2 and GFY3, all but all three at 1; here GF3 is 1
            // and GFY2 is 0.
            if (bpfl19 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl19 = 1;
        }
        // Clearing GF3 from bpfl19's state lands here, a different combination with its own
        // marker, so the clip plays again even though bpfl19 already sounded.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 1 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl18 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl18 = 1;
        }
        // First of the states with GFY3 at 0; GF3 and GFY2 then run through the same settings as
        // in the three blocks above.
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {
            
            if (bpfl17 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl17 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 1 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl16 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl16 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 1 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl15 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl15 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            // GF3, GFY2 and GFY3 all 0 with the other six set; the next group starts from this
            // combination.
            if (bpfl14 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl14 = 1;
        }
        //C

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            // From here to bpfl7, GF3, GFY2 and GFY3 stay 0 and GF1, GFB2 and GFB3 stay 1 while
            // GF2, GFG2 and GFG3 take their seven settings other than all 1; here only GF2 is 0.
            if (bpfl13 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl13 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            // Only GFG2 is 0 within that trio.
            if (bpfl12 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl12 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 1 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl11 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl11 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            // Only GFG3 is 0 of the middle trio; bpfl9 and bpfl8 clear it together with GF2 or
            // GFG2.
            if (bpfl10 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl10 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 1 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl9 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl9 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 1 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            if (bpfl8 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl8 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            // GF2, GFG2 and GFG3 all 0 with GF1, GFB2 and GFB3 still 1, the last state of that
            // group.
            if (bpfl7 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl7 = 1;
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            // From here the only flags that vary are GF1, GFB2 and GFB3, all others 0; this block
            // has GF1 at 0 with GFB2 and GFB3 set.
            if (bpfl6 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl6 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            // GFB2 at 0, GF1 and GFB3 set.
            if (bpfl5 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl5 = 1;
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 1)
        {

            // Only GFB3 set.
            if (bpfl4 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl4 = 1;
        }
        //B

        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {

            // GFB3 now 0: GF1 and GFB2 set.
            if (bpfl3 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl3 = 1;
        }
        if (Outcheck.GF1 == 0 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 1 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {

            // Only GFB2 set.
            if (bpfl1 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl1 = 1;
        }
        if (Outcheck.GF1 == 1 && Outcheck2.GF2 == 0 && Outcheck3.GF3 == 0 && OutcheckY2.GFY2 == 0 && OutcheckG2.GFG2 == 0 && OutcheckB2.GFB2 == 0 && OutcheckY3.GFY3 == 0 && OutcheckG3.GFG3 == 0 && OutcheckB3.GFB3 == 0)
        {

            // Only GF1 set, completing the seven non-empty settings of GF1, GFB2 and GFB3; the
            // all-zero state matches no block, so no sound plays before a flag is set.
            if (bpfl2 == 0)
            {
                asbp1.Play();
                Debug.Log("playing bp");
            }
            bpfl2 = 1;
        }



    }
}
