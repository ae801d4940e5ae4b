/*
 * Takes an eight-digit birth date from button callbacks and shows each step of reducing its digits
 * to one number. CalV runs every frame from Update: it copies the digits into txtV, then writes
 * the tens and units of each sum and the final value. The buttons fill slots 1 to 8 of txtBirthDay
 * and move the cursor in slot 0. btnENTER reads txtV[12] to pick a sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class EditText : MonoBehaviour
{
    public GameObject goResult;
    public Sprite[] spResults;
    public GameObject goImgResult;
    Image imgResult;

    /// <summary>
    /// Index 0 is the cursor and 1 to 8 are the digits.
    /// </summary>
    public Text[] txtBirthDay;
    /// <summary>
    /// Thirteen slots: 0 to 7 mirror the digits, 8 and 9 hold the tens and units of the digit sum,
    /// 10 and 11 hold those of the second sum, and 12 holds the final value.
    /// </summary>
    public Text[] txtV;
    /// <summary>
    /// Starts at 1 because slot 0 is the cursor.
    /// </summary>
    int iPos = 1;

    // Start is called before the first frame update
    void Start()
    {
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
        imgResult = goImgResult.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        CalV();
    }

    void CalV()
    {
        // 使用整形,計算資料
        int i;
        for (i = 0; i < 8; i++)
        {
            // The source index is offset by one to skip the cursor slot.
            txtV[i].text = txtBirthDay[i + 1].text;
        }

        int a, b;
        int iSum = 0;
        for (i = 0; i < 8; i++)
        {
            // Any digit text that does not parse as an integer throws here, every frame.
            iSum = iSum + int.Parse(txtV[i].text);
        }
        // The sum is at most 72. For example, 19900101 gives 21, so slots 8 and 9 show 2 and 1.
        a = Mathf.FloorToInt(iSum / 10);
        txtV[8].text = a.ToString();
        b = iSum % 10;
        txtV[9].text = b.ToString();
        int iSum2 = a + b;

        // The second round turns 2 + 1 = 3 into 0 and 3. Even 69 gives 15 and then 6, so slot 12
        // always ends between 0 and 9.
        a = Mathf.FloorToInt(iSum2 / 10);
        txtV[10].text = a.ToString();
        b = iSum2 % 10;
        txtV[11].text = b.ToString();
        int iSum3 = a + b;

        txtV[12].text = iSum3.ToString();
    }

    public void btn0()
    {
        txtBirthDay[iPos].text = "0";
        // Wraps from 8 back to 1, skipping the cursor slot, so a ninth press overwrites the first
        // digit.
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn1()
    {
        // The other digit buttons match btn0 apart from the digit written.
        txtBirthDay[iPos].text = "1";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn2()
    {
        txtBirthDay[iPos].text = "2";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn3()
    {
        txtBirthDay[iPos].text = "3";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn4()
    {
        txtBirthDay[iPos].text = "4";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn5()
    {
        txtBirthDay[iPos].text = "5";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn6()
    {
        txtBirthDay[iPos].text = "6";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn7()
    {
        txtBirthDay[iPos].text = "7";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn8()
    {
        txtBirthDay[iPos].text = "8";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btn9()
    {
        txtBirthDay[iPos].text = "9";
        iPos = iPos + 1;
        if (iPos > 8)
        {
            iPos = 1;
        }
        txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    public void btnBS()
    {
        // Only moves the cursor back and leaves the old digit in place; it stops at slot 1.
        if (iPos > 1)
        {
            iPos = iPos - 1;
            txtBirthDay[0].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
        }
    }

    public void btnENTER()
    {
        // Result n selects spResults[n - 1], so nine sprites cover results 1 to 9.
        int iV = int.Parse(txtV[12].text);
        imgResult.sprite = spResults[iV - 1];
    }
}
