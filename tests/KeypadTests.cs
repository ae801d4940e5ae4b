/*
 * Runs each keypad script through the scene that Scene.Build sets up, pressing keys and reading
 * back the slot texts, cursor slot, txtV texts and result sprite. The Press helper feeds keys one
 * at a time, so each key gets its own frame. Each theory runs once per script, with that script's
 * own first cursor slot.
 */
using System.Linq;
using Xunit;

// Each keypad through the example's scene, as the host joins it. first is the first digit slot.
public class KeypadTests
{
    static Scene Press(Scene s, string keys)
    {
        foreach (char key in keys)
        {
            s.Press(key);
        }
        return s;
    }

    [Theory]
    [InlineData("EditText", 1)]
    [InlineData("ET", 0)]
    public void DigitsFillTheSlotsInOrderThenWrap(string script, int first)
    {
        Scene s = Scene.Build(script);
        Assert.Equal(first, s.Cursor());
        Press(s, "12345678");
        Assert.Equal("12345678", s.Digits());
        Assert.Equal(first, s.Cursor());
        // A ninth digit overwrites the first slot and moves the cursor on one, so 1 becomes 9 in
        // "92345678".
        Press(s, "9");
        Assert.Equal("92345678", s.Digits());
        Assert.Equal(first + 1, s.Cursor());
    }

    [Theory]
    [InlineData("EditText", 1)]
    [InlineData("ET", 0)]
    public void BackspaceMovesLeftKeepsTheDigitAndStopsAtTheFirstSlot(string script, int first)
    {
        Scene s = Press(Scene.Build(script), "12b");
        Assert.Equal(first + 1, s.Cursor());
        Assert.Equal("12000000", s.Digits());
        // From the second slot, two backspaces stop at the first slot, where 5 replaces 1; the
        // cursor then moves to the second slot.
        Press(s, "bb5");
        Assert.Equal("52000000", s.Digits());
        Assert.Equal(first + 1, s.Cursor());
    }

    [Theory]
    [InlineData("EditText", "19900101", "1 9 9 0 0 1 0 1 2 1 0 3 3")]
    [InlineData("EditText", "99999996", "9 9 9 9 9 9 9 6 6 9 1 5 6")]
    [InlineData("ET", "99999996", "6")]
    public void AFrameReducesTheDigitSumToOneDigit(string script, string keys, string txtV)
    {
        Scene s = Press(Scene.Build(script), keys);
        Assert.Equal(txtV, string.Join(" ", s.txtV.Select(t => t.text)));
    }

    [Theory]
    [InlineData("EditText", "19900101", "3")]
    [InlineData("ET", "20001224", "2")]
    public void EnterShowsThePictureForTheResult(string script, string keys, string sprite)
    {
        Scene s = Press(Scene.Build(script), keys);
        Assert.Null(s.imgResult.sprite);
        Press(s, "e");
        Assert.Equal(sprite, s.imgResult.sprite.name);
    }
}
