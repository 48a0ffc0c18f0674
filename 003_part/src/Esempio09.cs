using System;

class Persona {
    private string n = "[NON IMPOSTATA]";
    public string Nome {
        get => n;
        // Null assignments are ignored, so the field keeps its previous value; empty strings still
        // overwrite it.
        set { if (value != null) n = value;}
    }

    private string c = "[NON IMPOSTATA]";
    public string Cognome {
        get => c;
        set { if (value != null) c = value;}
    }
}

class Esempio09 {
    public static void Main() {
      Persona p = new Persona();
      p.Nome = "Mario";
      p.Cognome = null;
      Console.WriteLine(p.Nome);
      // Prints the placeholder because the null assignment was ignored.
      Console.WriteLine(p.Cognome);
    }
}
