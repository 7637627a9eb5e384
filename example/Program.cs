// The Unity player's part and no more: builds the scene, sends the scripts Unity's messages and
// prints the scene after each input line: the keys held for a frame ("W UpArrow", empty for
// none), "gol lijevi", "gol desni", "ekran 500 1000" or "scena Meni".
using System;
using System.Linq;
using System.Reflection;
using LijeviKoDesni;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one scene's scripts and the objects they share, turns each input line into one step, and
/// prints the state that step leaves.
/// </summary>
public class Igra
{
    public KoliderHendler arena = new KoliderHendler
    {
        gore = new BoxCollider2D(), dole = new BoxCollider2D(), lijevo = new BoxCollider2D(), desno = new BoxCollider2D(),
        kamera = new Camera(), Igrac1 = new Transform(), Igrac2 = new Transform(),
        goalLijevi = new Transform(), goalDesni = new Transform()
    };
    public PleyerControl igrac1 = new PleyerControl { rb = new Rigidbody2D(), key1 = KeyCode.W, key2 = KeyCode.S };
    public PleyerControl igrac2 = new PleyerControl { rb = new Rigidbody2D(), key1 = KeyCode.UpArrow, key2 = KeyCode.DownArrow };
    public Lopta.lopta lopta = new Lopta.lopta { brzina = 5, rb = new Rigidbody2D() };
    public Transform loptaTransform = new Transform();
    public Text lijeviScore = new Text { text = "0" }, desniScore = new Text { text = "0" };
    /// <summary>
    /// Shared by both goals; a gol line hands one of them in as otherCollider to mark which side
    /// was hit.
    /// </summary>
    BoxCollider2D koliderLijevi = new BoxCollider2D(), koliderDesni = new BoxCollider2D();
    Goal golLijevi, golDesni;
    Scene scena = new Scene();
    MonoBehaviour[] skripte;

    public Igra()
    {
        golLijevi = NoviGol();
        golDesni = NoviGol();
        // Start and Update reach the scripts in this order, with scena last.
        skripte = new MonoBehaviour[] { arena, igrac1, igrac2, lopta, golLijevi, golDesni, scena };
        Array.ForEach(skripte, skripta => Posalji(skripta, "Start"));
    }

    Goal NoviGol() => new Goal { lijevi = koliderLijevi, desni = koliderDesni, lijeviScore = lijeviScore, desniScore = desniScore, lopta = loptaTransform };

    static void Posalji(MonoBehaviour skripta, string poruka, params object[] argumenti)
    {
        // Looks the message up by name, public or not; a script without that method is skipped,
        // since ?. turns the missing method into no call at all.
        skripta.GetType().GetMethod(poruka, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(skripta, argumenti);
    }

    public void Korak(string linija)
    {
        // RemoveEmptyEntries turns an empty line into an empty array, so FirstOrDefault gives null
        // and the line falls to the default case as a frame with no keys.
        var rijeci = linija.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (rijeci.FirstOrDefault())
        {
            case "gol":
                // Any word but lijevi picks the right goal; a gol line with no second word throws.
                var lijevi = rijeci[1] == "lijevi";
                // The shared ball transform is moved onto that goal before the collision is sent,
                // so the goal script handles it with the ball there.
                loptaTransform.position = (lijevi ? arena.goalLijevi : arena.goalDesni).position;
                Posalji(lijevi ? golLijevi : golDesni, "OnCollisionEnter2D", new Collision2D { otherCollider = lijevi ? koliderLijevi : koliderDesni });
                break;
            case "ekran":
                // Nothing is laid out again here; the new size shows only after a later key line
                // sends Update.
                Screen.width = int.Parse(rijeci[1]);
                Screen.height = int.Parse(rijeci[2]);
                break;
            case "scena":
                scena.PromjeniScenu(rijeci[1]);
                break;
            default:
                // Cleared first so a key stays held for this one frame only.
                Input.held.Clear();
                foreach (var rijec in rijeci)
                {
                    // An unknown word finds no match and FirstOrDefault gives default(KeyCode),
                    // which is KeyCode.None, so "X" adds None.
                    Input.held.Add(Enum.GetValues<KeyCode>().FirstOrDefault(tipka => tipka.ToString() == rijec));
                }
                Array.ForEach(skripte, skripta => Posalji(skripta, "Update"));
                break;
        }
    }

    public override string ToString()
    {
        return $"igrac1 {arena.Igrac1.position} {igrac1.rb.velocity}\nigrac2 {arena.Igrac2.position} {igrac2.rb.velocity}\n" +
            $"lopta {loptaTransform.position} {lopta.rb.velocity}\nscore {lijeviScore.text} {desniScore.text}\n" +
            $"gore {arena.gore.size} {arena.gore.offset}\ndole {arena.dole.size} {arena.dole.offset}\n" +
            $"lijevo {arena.lijevo.size} {arena.lijevo.offset}\ndesno {arena.desno.size} {arena.desno.offset}\n" +
            $"golovi {arena.goalLijevi.position} {arena.goalDesni.position}";
    }

    public static void Main()
    {
        var igra = new Igra();
        string linija;
        // Stops at end of input, when ReadLine gives null.
        while ((linija = Console.ReadLine()) != null)
        {
            igra.Korak(linija);
            Console.WriteLine(igra);
        }
    }
}
