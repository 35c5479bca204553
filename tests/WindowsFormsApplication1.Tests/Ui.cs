using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// Drives the real main window as a user does. Each test body runs on its own STA thread; a
  /// WinForms timer answers every modal form that opens: message boxes with MessageAnswer (their
  /// caption and text are kept in Messages), other dialogs with the answers queued by Then.
  /// </summary>
  internal sealed class Ui : IDisposable
  {
    public readonly Main_Window Window;
    public readonly List<string> Messages = new List<string>();
    public DialogResult MessageAnswer = DialogResult.Yes;
    private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
    private readonly HashSet<Form> seen = new HashSet<Form>();
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

    static Ui()
    {
      // Mono plays the end-of-run beep through ALSA; with no sound card its player thread spins
      // for ever, so the tests send it to ALSA's null device.
      string conf = System.IO.Path.Combine( System.IO.Path.GetTempPath(), "alsa-null.conf" );
      System.IO.File.WriteAllText( conf, "</usr/share/alsa/alsa.conf>\npcm.!default { type null }\n" );
      Environment.SetEnvironmentVariable( "ALSA_CONFIG_PATH", conf );
    }

    public static void Run( Action<Ui> body )
    {
      Exception error = null;
      Thread thread = new Thread( () =>
      {
        try { using ( Ui ui = new Ui() ) body( ui ); }
        catch ( Exception e ) { error = e; }
      } );
      thread.SetApartmentState( ApartmentState.STA );
      thread.IsBackground = true;
      thread.Start();
      if ( !thread.Join( TimeSpan.FromMinutes( 4 ) ) ) throw new TimeoutException( "The window did not finish." );
      if ( error != null ) ExceptionDispatchInfo.Capture( error ).Throw();
    }

    private Ui()
    {
      timer.Tick += ( s, e ) => AnswerOpenForms();
      timer.Start();
      Window = new Main_Window();
      Window.Show();
      Application.DoEvents();
    }

    /// <summary>
    /// Queues the answer to the next dialog: fill sets its public fields, then it closes with result.
    /// </summary>
    public Ui Then<T>( Action<T> fill, DialogResult result = DialogResult.OK ) where T : Form
    {
      answers.Enqueue( f =>
      {
        Assert.IsAssignableFrom<T>( f );
        fill( (T)f );
        f.DialogResult = result;
      } );
      return this;
    }

    /// <summary>
    /// Queues the answer to the next file dialog: the path is typed as the file name and the
    /// dialog's Open or Save button pressed.
    /// </summary>
    public Ui ThenFile( string path )
    {
      answers.Enqueue( f =>
      {
        object dialog = Private( f, "owner" );
        ( (ComboBox)Private( dialog, "fileNameComboBox" ) ).Text = path;
        ( (Button)Private( dialog, "openSaveButton" ) ).PerformClick();
      } );
      return this;
    }

    private static object Private( object o, string name )
    {
      for ( Type t = o.GetType(); t != null; t = t.BaseType )
      {
        var field = t.GetField( name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance );
        if ( field != null ) return field.GetValue( o );
      }
      throw new MissingFieldException( o.GetType().Name, name );
    }

    public Ui Click( ToolStripItem item ) { item.PerformClick(); Pump(); return this; }

    public Ui Click( IButtonControl button ) { button.PerformClick(); Pump(); return this; }

    /// <summary>
    /// Pumps messages until the condition holds, as the running program would.
    /// </summary>
    public void WaitFor( Func<bool> condition, int seconds = 120 )
    {
      DateTime end = DateTime.Now.AddSeconds( seconds );
      while ( !condition() )
      {
        if ( DateTime.Now > end ) throw new TimeoutException( "Condition not met; messages: " + string.Join( " | ", Messages ) );
        Application.DoEvents();
        Thread.Sleep( 5 );
      }
    }

    /// <summary>
    /// Clicks Propagate and waits for the status to read Done.
    /// </summary>
    public void Propagate()
    {
      Window.label_Status.Text = "";
      Click( Window.button_Propagate );
      WaitFor( () => Window.label_Status.Text == "Done" );
    }

    /// <summary>
    /// The index map's real part at (x, y) metres, from the grid of generateGainAndIndexFiles.
    /// </summary>
    public double IndexAt( double x, double y )
    {
      int R = Window.RadialVectorLen;
      double delta = Window.RadialVector[2] - Window.RadialVector[1];
      return Window.IndexMatrixCartesian[(int)Math.Round( x / delta ) + R - 1, (int)Math.Round( y / delta ) + R - 1].Re;
    }

    /// <summary>
    /// The pictures a dialog shows, as the timer finds it.
    /// </summary>
    public static System.Drawing.Image[] Pictures( Control form )
    {
      var found = new List<System.Drawing.Image>();
      foreach ( Control c in form.Controls )
      {
        if ( c is PictureBox box && box.Visible && box.Image != null ) found.Add( box.Image );
        found.AddRange( Pictures( c ) );
      }
      return found.ToArray();
    }

    public void Pump()
    {
      for ( int i = 0; i < 5; i++ ) { Application.DoEvents(); Thread.Sleep( 5 ); }
    }

    private void AnswerOpenForms()
    {
      foreach ( Form f in Application.OpenForms.Cast<Form>().ToList() )
      {
        if ( f == Window || !f.Visible || !f.Modal || seen.Contains( f ) ) continue;
        seen.Add( f );
        if ( f.GetType().Name == "MessageBoxForm" )
        {
          Messages.Add( f.Text + ": " + MessageText( f ) );
          f.DialogResult = MessageAnswer;
        }
        else if ( answers.Count > 0 )
          answers.Dequeue()( f );
        else
        {
          Messages.Add( "unexpected " + f.GetType().Name );
          f.DialogResult = DialogResult.Cancel;
        }
      }
    }

    private static string MessageText( Form box )
    {
      return Private( box, "msgbox_text" ) as string;
    }

    public void Dispose()
    {
      MessageAnswer = DialogResult.Yes;
      Window.Close();
      Window.Dispose();
      timer.Dispose();
    }
  }
}
