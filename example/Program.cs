/*
 * Replays UI button clicks from the arguments: Start first, then each named method by reflection
 * with one coroutine frame after each, then prints timeScale.
 */
using System;
using UnityEngine;

// The start: one button click per argument, Method or Method:argument.
public class Example
{
    public static void Main(string[] args)
    {
        UIFunctions ui = new UIFunctions();
        ui.SendMessage("Start");
        foreach (string arg in args)
        {
            // A limit of 2 leaves later colons inside the argument, so a URL after OpenURL: stays
            // whole.
            string[] parts = arg.Split(':', 2);
            object[] values = null;
            if (parts.Length > 1)
            {
                values = new object[] { parts[0] == "PlayOneSound" ? new AudioClip { name = parts[1] } : parts[1] };
            }
            typeof(UIFunctions).GetMethod(parts[0]).Invoke(ui, values);
            MonoBehaviour.RunFrame();
        }
        Console.WriteLine("timeScale " + Time.timeScale);
    }
}
