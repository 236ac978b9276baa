namespace System4000
{
public class TextElement
 {
  string txt;
  int len;
  int id;

  public TextElement()
   {
   }

  public string Text
   { get { return txt;}
     // Assigning Text also resets Len to the new string's length, and assigning null throws when
     // reading Length.
     set { txt = value; len = txt.Length; }
   }

  public int Len
   { get { return len;}
     // Len can be overwritten afterwards, so it may differ from Text.Length.
     set { len = value; }
   }

  public int Start
   { get; set; }

  public int ID
   { get { return id;}
     set { id = value; }
   }

  public override string ToString()
   {
    return "ID=" + id + "  text=" + txt;
   }
 }
}
