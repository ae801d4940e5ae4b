// The start: does the Unity host's part for one keypad. It builds what the scene holds, calls
// Start, presses the keys given, runs a frame after each and prints what the keypad shows.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public MonoBehaviour keypad;
    public Text[] txtBirthDay;
    public Text[] txtV;
    public Image imgResult;
    // The cursor marker's index in txtBirthDay.
    public int iMarker;

    public static void Main(string[] args)
    {
        if (args.Length != 2 || (args[0] != "EditText" && args[0] != "ET"))
        {
            Console.WriteLine("usage: dotnet run --project example -- EditText|ET KEYS (0-9, b = ←, e = ENTER)");
            return;
        }
        Scene s = Build(args[0]);
        foreach (char key in args[1])
        {
            s.Press(key);
            string sprite = s.imgResult.sprite == null ? "none" : s.imgResult.sprite.name;
            Console.WriteLine($"{key}  digits {s.Digits()}  cursor {s.Cursor()}  txtV {string.Join(" ", s.txtV.Select(t => t.text))}  sprite {sprite}");
        }
    }

    // Builds the keypad's objects, then calls Start and runs the first frame.
    public static Scene Build(string script)
    {
        Scene s = new Scene();
        s.txtBirthDay = Texts(9);
        s.imgResult = new GameObject().AddComponent<Image>();
        // Blank placeholders for the art: element 0 is the picture for result 1.
        Sprite[] spResults = new Sprite[9];
        for (int i = 0; i < 9; i++)
        {
            spResults[i] = new Sprite { name = (i + 1).ToString() };
        }
        if (script == "EditText")
        {
            EditText k = new GameObject().AddComponent<EditText>();
            s.txtV = Texts(13);
            k.txtBirthDay = s.txtBirthDay;
            k.txtV = s.txtV;
            k.goImgResult = s.imgResult.gameObject;
            k.spResults = spResults;
            s.keypad = k;
            s.iMarker = 0;
        }
        else
        {
            ET k = new GameObject().AddComponent<ET>();
            s.txtV = Texts(1);
            k.txtBirthDay = s.txtBirthDay;
            k.txtV = s.txtV[0];
            k.goImgResult = s.imgResult.gameObject;
            k.spResults = spResults;
            s.keypad = k;
            s.iMarker = 8;
        }
        s.keypad.SendMessage("Start");
        s.keypad.SendMessage("Update");
        return s;
    }

    // Each Text on a GameObject of its own, at a position of its own, reading "0".
    static Text[] Texts(int n)
    {
        Text[] texts = new Text[n];
        for (int i = 0; i < n; i++)
        {
            texts[i] = new GameObject().AddComponent<Text>();
            texts[i].text = "0";
            texts[i].gameObject.transform.position = new Vector3(i, 0, 0);
        }
        return texts;
    }

    // Clicks the key's button, then runs one frame: a digit, b for ←, e for ENTER.
    public void Press(char key)
    {
        keypad.SendMessage(key == 'b' ? "btnBS" : key == 'e' ? "btnENTER" : "btn" + key);
        keypad.SendMessage("Update");
    }

    // The eight digit slots' texts.
    public string Digits()
    {
        return string.Concat(txtBirthDay.Where((t, i) => i != iMarker).Select(t => t.text));
    }

    // The digit slot that the cursor marker stands over.
    public int Cursor()
    {
        Vector3 p = txtBirthDay[iMarker].gameObject.transform.position;
        return Array.FindIndex(txtBirthDay, t => t != txtBirthDay[iMarker] && t.gameObject.transform.position.Equals(p));
    }
}
