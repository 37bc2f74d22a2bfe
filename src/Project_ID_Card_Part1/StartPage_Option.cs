/*
 * Start page choices: Template, Wizard or OpenFile, numbered 0 to 2 by default.
 */
namespace Project_ID_Card_Part1
{
    public enum StartPage_Option
    {
        Template,
        Wizard,
        OpenFile,
    };
}
