/*
 * Runs the example's entry point with its console redirected, feeding it input lines and checking
 * the lines it prints, one per frame: the first test follows selection and the highlight, the
 * second the controller prompts.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class MenuTests
{
    // Runs the example, which joins src/ as the engine does, on these input lines; returns its frames.
    static string[] Run(params string[] lines)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Console.SetOut(output);
        // The argument 1 is the saved level index, which the first expected frame shows as Level 2
        // selected.
        Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new[] { "1" } });
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void LevelSelectOpensOnSavedLevelAndHighlightFollowsSelection()
    {
        // Nowhere selects nothing, and the highlight stays where Reset left it.
        Assert.Equal(new[]
        {
            "Level 2 selected, highlight (1, 1, 0) shown, prompts none none",
            "Quit Button selected, highlight (3, 1, 0) hidden, prompts none none",
            "Reset selected, highlight (4, 1, 0) hidden, prompts none none",
            "nothing selected, highlight (4, 1, 0) hidden, prompts none none",
            "Level 3 selected, highlight (2, 1, 0) shown, prompts none none",
        }, Run("Quit Button", "Reset", "Nowhere", "Level 3"));
    }

    [Fact]
    public void PromptsFollowTheControllerUsedLast()
    {
        // Only the text after "prompts " is compared: IndexOf finds prompts, and 8 more characters
        // skip it and its space.
        Assert.Equal(new[]
        {
            "none none", "KeyboardA KeyboardB", "DualshockA DualshockB", "SwitchProA SwitchProB",
            "DualshockA DualshockB", "GamepadA GamepadB", "GamepadA GamepadB", "KeyboardA KeyboardB",
        }, Array.ConvertAll(Run("keyboard", "cd9718bf-a87a-44bc-8716-60a0def28a9f", "7bf3154b-9db8-4d52-950f-cd0eed8a5819",
            "5286706d-19b4-4a45-b635-207ce78d8394", "0a1b2c3d-0000-0000-0000-000000000000", "mouse", "keyboard"), l => l[(l.IndexOf("prompts") + 8)..]));
    }
}
