/*
 * Exercises the process-wide error store, the factory that formats its records, and the text
 * registry. Each store test calls Teardown before Instance so that records from another test do
 * not leak in. A record prints as its severity, the program name, the id, an optional context
 * taken from an exception message or a Name property, and then the text.
 */
using System;
using System.IO;
using Vector.DaVinci.A2L.ErrorHandling;
using Xunit;

namespace Vector.DaVinci.Tests
{
  /// <summary>
  /// The store, OutputInformation and standard error are process-wide: their tests stay in this class.
  /// </summary>
  public class ErrorHandlingTests
  {
    private sealed class Element
    {
      public string Name
      {
        get { return "Engine"; }
      }
    }

    [Fact]
    public void ReportsErrorsWarningsAndInformation()
    {
      ErrorRecordStore.Teardown();
      ErrorRecordStore store = ErrorRecordStore.Instance;
      store.ProgramName = "Tool";
      ErrorRecordItemFactory.OutputInformation = false;
      // While OutputInformation is off, Information yields null rather than an item.
      Assert.Null(ErrorRecordItemFactory.Information(ErrorId.G1012, null));
      Assert.False(store.Failed());

      // The identical second error is held only once, which is why NumberOfErrors is 1 below.
      store.Add(ErrorRecordItemFactory.Error(ErrorId.G1001, new object[] { new IOException("locked"), "x.rsp" }));
      store.Add(ErrorRecordItemFactory.Error(ErrorId.G1001, new object[] { new IOException("locked"), "x.rsp" }));
      // The context comes from the element's Name, Engine, while "Map" and 2 fill in the text.
      store.Add(ErrorRecordItemFactory.Warning(ErrorId.G1023, new object[] { new Element(), "Map", 2 }));
      ErrorRecordItemFactory.OutputInformation = true;
      store.Add(ErrorRecordItemFactory.Information(ErrorId.G1012, null));
      ErrorRecordItemFactory.OutputInformation = false;

      Assert.True(store.Failed());
      Assert.Equal(1, store.NumberOfErrors);
      Assert.Equal("[Error] Tool: G1001 (Context: locked)  The indirect file x.rsp could not be read;", store.NextError().ToString());
      Assert.Equal("[Warning] Tool: G1023 (Context: Engine)  Characteristic \"Map\" is of category STRING or VAL_BLK but the matrix dimension is bigger than 1: 2;", store.NextWarning().ToString());
      Assert.Equal("[Information] Tool: G1012 Display format is set to default value;", store.NextInformation().ToString());
      Assert.False(store.Failed());

      // An empty queue yields an item of severity eNothing that prints as an empty string, not
      // null.
      ErrorRecordItem empty = store.NextError();
      Assert.Equal(ErrorSeverityEnum.eNothing, empty.Severity);
      Assert.Equal("", empty.ToString());
    }

    [Fact]
    public void FatalWritesPendingErrorsAndThrows()
    {
      ErrorRecordStore.Teardown();
      ErrorRecordStore.Instance.ProgramName = "Tool";
      // A null context leaves out the Context part, as the expected standard error text shows.
      ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.X1012, new object[] { null, "Map" }));
      TextWriter original = Console.Error;
      StringWriter captured = new StringWriter();
      Console.SetError(captured);
      FatalErrorException fatal;
      try
      {
        fatal = Assert.Throws<FatalErrorException>(() => ErrorRecordItemFactory.Fatal(ErrorId.G1003, null));
      }
      finally
      {
        // Restored in finally so that a failed assertion does not leave standard error captured.
        Console.SetError(original);
      }

      Assert.Equal("[FatalError] Tool: G1003 The command line could not properly be parsed;", fatal.Message);
      Assert.Equal("[Error] Tool: X1012 Item Map was already processed;" + Environment.NewLine + fatal.Message + Environment.NewLine, captured.ToString());
      // Fatal printed the pending error first and removed it from the store.
      Assert.Equal(0, ErrorRecordStore.Instance.NumberOfErrors);
    }

    [Fact]
    public void RegistryHandsOutAFreshTextEachTime()
    {
      ErrorTextItem first = ErrorTextRegistry.Instance.Item(ErrorId.M1001);
      // AddContext fills the {0} placeholder of this copy only; a later Item call still has the
      // placeholder, and eUndefined gives empty text.
      first.AddContext("Map");
      Assert.Equal("An element with the same name \"Map\" has already been processed", first.Text);
      Assert.Equal("An element with the same name \"{0}\" has already been processed", ErrorTextRegistry.Instance.Item(ErrorId.M1001).Text);
      Assert.Equal("", ErrorTextRegistry.Instance.Item(ErrorId.eUndefined).Text);
    }
  }
}
