/*
 * Maps each error id to its message template and hands out copies on request. The table is filled
 * once, in the private constructor, the first time Instance is read. Templates use numbered
 * placeholders that ErrorRecordItem fills from the second and later entries of its context array.
 */
using System.Collections.Generic;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  /// <summary>
  /// The text registry is implemented as a singleton. The programmer
  /// may request text base on its ID
  /// </summary>
  public sealed class ErrorTextRegistry
  {
    /// <summary>
    /// Entries here never receive context; Item hands out copies, never the stored objects.
    /// </summary>
    private readonly Dictionary<ErrorId, ErrorTextItem> m_registry;

    /// <summary>
    /// Solution instance to the singleton requirement.
    /// </summary>
    private static ErrorTextRegistry m_instance;

    /// <summary>
    /// Private use only constructor, to support the singleton requirement.
    /// </summary>
    private ErrorTextRegistry()
    {
      m_registry = new Dictionary<ErrorId, ErrorTextItem>();

      // Dictionary.Add throws on a repeated key, so each id may be registered in only one of these
      // four methods.
      CreateModelErrorText();
      CreateXmlErrorText();
      CreateGeneratorErrorText();
      CreateFrameworkErrorText();
    }

    private void CreateGeneratorErrorText()
    {
      // Generator ids; a template with {0} expects one context string after the first context
      // object, e.g. G1001 with context { obj, fileName }.
      m_registry.Add(ErrorId.G1001, new ErrorTextItem("The indirect file {0} could not be read"));
      m_registry.Add(ErrorId.G1002, new ErrorTextItem("The AUTOSAR XML file could not be found"));
      m_registry.Add(ErrorId.G1003, new ErrorTextItem("The command line could not properly be parsed"));

      // G1004 and G1005 share the same text, so only the printed id tells them apart.
      m_registry.Add(ErrorId.G1004, new ErrorTextItem("No support for primitive data types larger than 64 bit"));
      m_registry.Add(ErrorId.G1005, new ErrorTextItem("No support for primitive data types larger than 64 bit"));

      m_registry.Add(ErrorId.G1006, new ErrorTextItem("The specified path is longer than the accepted length of path names"));
      m_registry.Add(ErrorId.G1007, new ErrorTextItem("The specified is invalid (probably on an unmapped drive)"));
      m_registry.Add(ErrorId.G1008, new ErrorTextItem("The specified path contains a colon that is not part of the drive label"));
      m_registry.Add(ErrorId.G1009, new ErrorTextItem("The specified directory is a file or the network name is unknown"));
      m_registry.Add(ErrorId.G1010, new ErrorTextItem("There is no permission to create the directory"));
      m_registry.Add(ErrorId.G1011, new ErrorTextItem("The path is malformed and does not represent a valid path specifier"));
      m_registry.Add(ErrorId.G1012, new ErrorTextItem("Display format is set to default value"));

      m_registry.Add(ErrorId.G1013, new ErrorTextItem("The filename \"{0}\" passed as the SIP License file does not refer to an existing file"));
      m_registry.Add(ErrorId.G1014, new ErrorTextItem("The SIP license has expired"));
      m_registry.Add(ErrorId.G1015, new ErrorTextItem("Unable to determine the expiry date of the SIP license"));
      m_registry.Add(ErrorId.G1016, new ErrorTextItem("SIP license file does not exist or is inconsistent"));

      m_registry.Add(ErrorId.G1017, new ErrorTextItem("The name of the adjustable object has to be unique within all measurement objects and adjustable objects of the ASAM MCD-2 MC MODULE"));
      m_registry.Add(ErrorId.G1018, new ErrorTextItem("The name of the conversion method has to be unique within all conversion methods of the ASAM MCD-2 MC MODULE"));
      m_registry.Add(ErrorId.G1019, new ErrorTextItem("The name of the record layout has to be unique within all record layouts of the ASAM MCD-2 MC MODULE"));
      m_registry.Add(ErrorId.G1020, new ErrorTextItem("The name of the conversion table has to be unique within all conversion tables of the ASAM MCD-2 MC MODULE"));
      m_registry.Add(ErrorId.G1021, new ErrorTextItem("The name of the group has to be unique within all groups of the ASAM MCD-2 MC MODULE"));

      m_registry.Add(ErrorId.G1022, new ErrorTextItem("No definition of SwBaseType found for McDataInstance {0}"));
      // G1023 has two placeholders: context { obj, "Map1", "3" } yields Characteristic "Map1" is
      // of category STRING or VAL_BLK but the matrix dimension is bigger than 1: 3. With only one
      // string after obj, AppendFormat throws a FormatException for {1}.
      m_registry.Add(ErrorId.G1023, new ErrorTextItem("Characteristic \"{0}\" is of category STRING or VAL_BLK but the matrix dimension is bigger than 1: {1}"));
    }

    private void CreateXmlErrorText()
    {
      // XML import ids; X1004 and X1013 each take two context strings, the others at most one.
      m_registry.Add(ErrorId.X1001, new ErrorTextItem("Data Server Exception {0}"));
      m_registry.Add(ErrorId.X1002, new ErrorTextItem("ARXML Load Error {0}"));
      m_registry.Add(ErrorId.X1003, new ErrorTextItem("The XML Importer did not find the applicable model element checker for {0}"));
      m_registry.Add(ErrorId.X1004, new ErrorTextItem("Reference from object of type \"{0}\" to other object could not be found: {1}"));


      m_registry.Add(ErrorId.X1006, new ErrorTextItem("Reference to BswBehavior in BswImplementation does not refer to a valid BswBehavior"));
      m_registry.Add(ErrorId.X1007, new ErrorTextItem("Category SCALE_LINEAR is not supported for A2L generation"));
      m_registry.Add(ErrorId.X1008, new ErrorTextItem("Category SCALE_LINEAR_AND_TEXTTABLE is not supported for A2L generation"));
      m_registry.Add(ErrorId.X1009, new ErrorTextItem("Category SCALE_RAT_FUNC is not supported for A2L generation"));
      m_registry.Add(ErrorId.X1010, new ErrorTextItem("Category SCALE_RATIONAL_AND_TEXTTABLE is not supported for A2L generation"));
      m_registry.Add(ErrorId.X1011, new ErrorTextItem("Category BITFIELD_AND_TEXTTABLE is not supported for A2L generation"));
      m_registry.Add(ErrorId.X1012, new ErrorTextItem("Item {0} was already processed"));
      m_registry.Add(ErrorId.X1013, new ErrorTextItem("Model reference checker from \"{0}\" to \"{1}\" not found"));
    }

    private void CreateModelErrorText()
    {
      // Model ids; M1001 takes the repeated name as its single context string.
      m_registry.Add(ErrorId.M1001, new ErrorTextItem("An element with the same name \"{0}\" has already been processed"));
      m_registry.Add(ErrorId.M1002, new ErrorTextItem("internal to physical conversion method does not exist"));
    }

    /// <summary>
    /// Create framework related errors
    /// </summary>
    private void CreateFrameworkErrorText()
    {
      // Framework ids; each takes one context string for its single placeholder.
      m_registry.Add(ErrorId.F1001, new ErrorTextItem("I/O Exception w.r.t. temporary file management {0}" ));
      m_registry.Add(ErrorId.F1002, new ErrorTextItem("Unauthorized Access Exception w.r.t. temporary file management {0}"));
      m_registry.Add(ErrorId.F1003, new ErrorTextItem("Argument Exception w.r.t. temporary file management {0}"));
    }

    /// <summary>
    /// Public accessor to the instance. If the instance was not created
    /// yet, this accessor does so.
    /// </summary>
    public static ErrorTextRegistry Instance
    {
      // The first read builds the whole table; later reads return that same instance.
      get
      {
        if (m_instance == null)
        {
          m_instance = new ErrorTextRegistry();
        }

        return m_instance;
      }
    }

    public ErrorTextItem Item(ErrorId id)
    {
      ErrorTextItem item;
      if (m_registry.TryGetValue(id, out item))
      {
        // Copying item.Text yields the raw template because registry entries have no context; the
        // copy has its own empty context list, so AddContext on it leaves the registry untouched.
        return new ErrorTextItem(item.Text, item.Advice);
      }

      // Unknown ids give an empty text and advice instead of null, so the result of Item is never
      // null.
      return new ErrorTextItem("", "");
    }
  }
}
