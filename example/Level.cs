/*
 * Runs one level without the engine. Load builds the bus and timer scripts with fresh objects and
 * starts them. Play turns each command-line word into a time step, a solid hit or a trigger.
 * Active lists which passengers are enabled. Bus and Timer are static and shared by every call, so
 * Load must come first and replaces all earlier state.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The program's start: plays the engine's and the scene's part for one level of the bus.
/// </summary>
public static class Level
{
    public static twothreePassenger Bus;
    public static timermore Timer;

    /// <summary>
    /// Holds only the public fields of type PassengerScript, read once when the class is first
    /// used.
    /// </summary>
    static FieldInfo[] Passengers = typeof(twothreePassenger).GetFields().Where(f => f.FieldType == typeof(PassengerScript)).ToArray();

    public static void Load()
    {
        // A fail or finish leaves the scale at zero, so a new load sets it back.
        Time.timeScale = 1;
        Bus = new twothreePassenger { lfail = new GameObject(), lcomplete = new GameObject() };
        foreach (FieldInfo passenger in Passengers)
        {
            passenger.SetValue(Bus, new PassengerScript());
        }
        Timer = new timermore { Timertext = new Text(), levelfail = new GameObject() };
        Bus.SendMessage("Start");
        Timer.SendMessage("Start");
    }

    /// <summary>
    /// A number is seconds to let pass; LFinish is the solid finish; any other word a trigger's tag.
    /// </summary>
    public static void Play(string arg)
    {
        if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            // Scaled as the engine's delta is, so once the scale is zero a step of 5 gives 0.
            Time.deltaTime = seconds * Time.timeScale;
            if (Timer.enabled)
            {
                Timer.SendMessage("Update");
            }
        }
        else if (arg == "LFinish")
        {
            Bus.OnCollisionEnter(new Collision { gameObject = new GameObject { tag = arg } });
        }
        else
        {
            Bus.OnTriggerEnter(new Collider { gameObject = new GameObject { tag = arg } });
        }
    }

    public static string Active()
    {
        // Empty when no passenger is enabled; names follow the order reflection returns the
        // fields.
        return string.Join(", ", Passengers.Where(f => ((PassengerScript)f.GetValue(Bus)).enabled).Select(f => f.Name));
    }

    public static void Main(string[] args)
    {
        Load();
        foreach (string arg in args)
        {
            Play(arg);
            Console.WriteLine($"{arg}: active {Active()}; timer {Timer.Timertext.text}; fail {Bus.lfail.activeSelf || Timer.levelfail.activeSelf}; complete {Bus.lcomplete.activeSelf}; time scale {Time.timeScale}");
        }
    }
}
