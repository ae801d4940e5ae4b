/*
 * Lets the user key in an eight-digit birth date through the digit buttons, reduces its digits to
 * one number every frame, and on Enter shows the sprite for that number. Each button writes into
 * the slot at iPos and moves the cursor Text there. Update re-sums the slots each frame into txtV,
 * and btnENTER reads txtV back.
 */
using UnityEngine;
using UnityEngine.UI;

public class ET : MonoBehaviour
{
    //宣告陣列:8位數字與游標
    public Text[] txtBirthDay;

    //循環歷遍運算
    int iPos = 0;

    //顯示運算值
    public Text txtV;

    public GameObject goImgResult;
    Image imgResult;
    public Sprite[] spResults;

    // Start is called before the first frame update
    void Start()
    {
        //啟始位置
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
        //初始化Image function
        imgResult = goImgResult.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // 2023/02/09 //陣列8位數的運算結果

        int i;
        int iSum = 0;
        int a, b;

        // 迴圈8次
        for (i = 0; i < 8; i++)
        {
            // Every digit Text must parse as an integer or this throws each frame; the sum is at
            // most 72.
            iSum = iSum + int.Parse(txtBirthDay[i].text);
        }

        //8位數的生日日期的每位數字加總

        //十位數
        a = Mathf.FloorToInt(iSum / 10);
        //個位數
        b = iSum % 10;
        // Two rounds of tens plus units take any sum from 0 to 72 down to 0 to 9. For example,
        // 19900101 sums to 21, which gives 3 and then 3, while 69 gives 15 and then 6.
        int iSum2 = a + b;
        a = Mathf.FloorToInt(iSum2 / 10);
        b = iSum2 % 10;
        int iSum3 = a + b;
        txtV.text = iSum3.ToString();
    }

    //btn0=0
    public void btn0()
    {
        // After slot 7 the position wraps, since (7 + 1) % 8 = 0, so a ninth press overwrites the
        // first digit.
        txtBirthDay[iPos].text = "0";
        //按1次按鈕 iPos+1=>滿8自動到第0位數
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn1=1
    public void btn1()
    {
        // The other digit buttons match btn0 apart from the digit written.
        txtBirthDay[iPos].text = "1";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn2=2
    public void btn2()
    {
        txtBirthDay[iPos].text = "2";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn3=3
    public void btn3()
    {
        txtBirthDay[iPos].text = "3";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn4=4
    public void btn4()
    {
        txtBirthDay[iPos].text = "4";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn5=5
    public void btn5()
    {
        txtBirthDay[iPos].text = "5";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn6=6
    public void btn6()
    {
        txtBirthDay[iPos].text = "6";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn7=7
    public void btn7()
    {
        txtBirthDay[iPos].text = "7";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn8=8
    public void btn8()
    {
        txtBirthDay[iPos].text = "8";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btn9=9
    public void btn9()
    {
        txtBirthDay[iPos].text = "9";
        iPos = (iPos + 1) % 8;
        txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
    }

    //btnBS=←(刪除指令)
    public void btnBS()
    {
        // Only moves the cursor back and leaves the digit in place; it stops at slot 0 instead of
        // wrapping.
        if (iPos > 0)
        {
            iPos = iPos - 1;
            txtBirthDay[8].gameObject.transform.position = txtBirthDay[iPos].gameObject.transform.position;
        }
    }

    public void btnENTER()
    {
        // Result n selects spResults[n - 1], so nine sprites cover results 1 to 9.
        int a = int.Parse(txtV.text);

        imgResult.sprite = spResults[a - 1];
    }
}
