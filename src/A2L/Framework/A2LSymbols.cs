/*
 * Provides fixed strings for A2L (ASAM MCD-2 MC) generation: keywords of the format,
 * human-readable labels in the properties ending in Comment, data type names, record layout and
 * conversion options, and a few defaults. Each is a get-only static property returning a literal,
 * so callers read it at run time and a value changed here reaches every call site. Several labels
 * share a value but are separate properties, so each can be changed alone.
 */
namespace Vector.DaVinci.A2L.Framework
{
  /// <summary>
  /// All statics string data used in the A2L generation.
  /// </summary>
  public static class A2LSymbols
  {
    /// <summary>
    /// A2L keywords are upper case in the standard, so these values must match its spelling
    /// exactly.
    /// </summary>
    public static string Group
    {
      get { return "GROUP"; }
    }
    public static string Event
    {
      get { return "EVENT"; }
    }
    public static string Measurement
    {
      get { return "MEASUREMENT"; }
    }
    public static string ReadWrite
    {
      get { return "READ_WRITE"; }
    }
    /// <summary>
    /// IF_DATA opens an interface-specific block; XCP and DAQ_EVENT are names used inside the XCP
    /// variant of that block.
    /// </summary>
    public static string IfData
    {
      get { return "IF_DATA"; }
    }
    public static string Xcp
    {
      get { return "XCP"; }
    }
    public static string DaqEvent
    {
      get { return "DAQ_EVENT"; }
    }
    public static string Characteristic
    {
      get { return "CHARACTERISTIC"; }
    }
    public static string CompuMethod
    {
      get { return "COMPU_METHOD"; }
    }
    public static string RecordLayout
    {
      get { return "RECORD_LAYOUT"; }
    }
    public static string Unit
    {
      get { return "UNIT"; }
    }
    /// <summary>
    /// SYMBOL_LINK and ECU_ADDRESS are the two A2L ways to locate an object: by linker symbol name
    /// plus offset, or by a fixed address.
    /// </summary>
    public static string SymbolLink
    {
      get { return "SYMBOL_LINK"; }
    }
    public static string EcuAddress
    {
      get { return "ECU_ADDRESS"; }
    }
    /// <summary>
    /// FNC_VALUES describes how table values are stored in a RECORD_LAYOUT: position, data type,
    /// index mode and address type, matching the FncValues labels further down.
    /// </summary>
    public static string FncValues
    {
      get { return "FNC_VALUES"; }
    }
    /// <summary>
    /// COMPU_VTAB maps single raw values to text, COMPU_VTAB_RANGE maps value ranges to text, and
    /// COMPU_TAB_REF ties a conversion method to such a table.
    /// </summary>
    public static string CompuVTabRange
    {
      get { return "COMPU_VTAB_RANGE"; }
    }
    public static string Format
    {
      get { return "FORMAT"; }
    }
    public static string CompuVTab
    {
      get { return "COMPU_VTAB"; }
    }
    public static string CompuTabRef
    {
      get { return "COMPU_TAB_REF"; }
    }
    /// <summary>
    /// COEFFS introduces the six coefficients of a RAT_FUNC conversion, COEFFS_LINEAR the two
    /// coefficients of a LINEAR one.
    /// </summary>
    public static string Coeffs
    {
      get { return "COEFFS"; }
    }
    public static string CoeffsLinear
    {
      get { return "COEFFS_LINEAR"; }
    }
    public static string ByteOrder
    {
      get { return "BYTE_ORDER"; }
    }
    /// <summary>
    /// MSB_FIRST stands for big-endian and MSB_LAST for little-endian byte order.
    /// </summary>
    public static string MsbFirst
    {
      get { return "MSB_FIRST"; }
    }
    public static string MsbLast
    {
      get { return "MSB_LAST"; }
    }
    /// <summary>
    /// Returned without a leading dot, so a caller building a file name must add it.
    /// </summary>
    public static string A2LExtension
    {
      get { return "a2l"; }
    }

    /// <summary>
    /// From here on come the labels; NameComment and GroupElementSymboLRefComment both return Name,
    /// and the Index Mode and Address Type labels also repeat, yet each is its own property.
    /// </summary>
    public static string NameComment
    {
      get { return "Name"; }
    }
    public static string SymbolLinkComment
    {
      get { return "Symbol Link"; }
    }
    public static string SymbolLinkNameComment
    {
      get { return "Symbol Name"; }
    }
    public static string GroupElementSymboLRefComment
    {
      get { return "Name"; }
    }
    public static string SymbolLinkOffsetComment
    {
      get { return "Symbol Offset"; }
    }
    public static string CharacteristicTypeComment
    {
      get { return "Type"; }
    }
    public static string EcuAddressComment
    {
      get { return "ECU Address"; }
    }
    public static string ByteOrderComment
    {
      get { return "ByteOrder"; }
    }
    public static string CharacteristicDepositComment
    {
      get { return "Deposit"; }
    }
    public static string CharacteristicMaxDiffComment
    {
      get { return "Max Diff"; }
    }
    public static string LongIdentifierComment
    {
      get { return "Long Identifier"; }
    }
    public static string UpperLimitComment
    {
      get { return "Upper Limit"; }
    }
    public static string LowerLimitComment
    {
      get { return "Lower Limit"; }
    }
    public static string CompuMethodComment
    {
      get { return "Conversion Method"; }
    }
    public static string DataTypeComment
    {
      get { return "Data Type"; }
    }
    public static string AccuracyComment
    {
      get { return "Accuracy"; }
    }
    public static string ResolutionComment
    {
      get { return "Resolution"; }
    }
    public static string PositionComment
    {
      get { return "Position"; }
    }
    public static string IndexModeComment
    {
      get { return "Index Mode"; }
    }
    public static string AddressTypeComment
    {
      get { return "Address Type"; }
    }
    public static string FncValuesComment
    {
      get { return "Fnc Values"; }
    }
    public static string FncValuesIndexModeComment
    {
      get { return "Index Mode"; }
    }
    public static string FncValuesAddressTypeComment
    {
      get { return "Address Type"; }
    }

    /// <summary>
    /// A2L data type names by size: UBYTE and SBYTE 8 bit, UWORD and SWORD 16 bit, ULONG and SLONG
    /// 32 bit, A_UINT64 and A_INT64 64 bit, then IEEE 754 single and double floats; nothing wider
    /// is listed, in line with the G1004 and G1005 texts.
    /// </summary>
    public static string DataTypeUByte
    {
      get { return "UBYTE"; }
    }
    public static string DataTypeSByte
    {
      get { return "SBYTE"; }
    }
    public static string DataTypeUWord
    {
      get { return "UWORD"; }
    }
    public static string DataTypeSWord
    {
      get { return "SWORD"; }
    }
    public static string DataTypeULong
    {
      get { return "ULONG"; }
    }
    public static string DataTypeSLong
    {
      get { return "SLONG"; }
    }
    public static string DataTypeUInt64
    {
      get { return "A_UINT64"; }
    }
    public static string DataTypeSInt64
    {
      get { return "A_INT64"; }
    }
    public static string DataTypeFloat
    {
      get { return "FLOAT32_IEEE"; }
    }
    public static string DataTypeDouble
    {
      get { return "FLOAT64_IEEE"; }
    }

    /// <summary>
    /// BIT_MASK selects which bits of a stored value belong to the object.
    /// </summary>
    public static string BitMask
    {
      get { return "BIT_MASK"; }
    }
    public static string BitMaskComment
    {
      get { return "Bit Mask"; }
    }

    /// <summary>
    /// MATRIX_DIM gives the dimensions of an array-valued object, NUMBER the count of values in a
    /// value block.
    /// </summary>
    public static string MatrixDim
    {
      get { return "MATRIX_DIM"; }
    }
    public static string MatrixDimComment
    {
      get { return "Matrix Dimensions"; }
    }

    public static string Number
    {
      get { return "NUMBER"; }
    }
    public static string NumberComment
    {
      get { return "Number of Values"; }
    }

    /// <summary>
    /// VAL_BLK and ASCII are characteristic types; G1023 reports a matrix dimension above 1 for
    /// such objects.
    /// </summary>
    public static string ValBlk
    {
      get { return "VAL_BLK"; }
    }

    public static string Ascii
    {
      get { return "ASCII"; }
    }

    /// <summary>
    /// Index modes of stored tables: values interleaved with their axis points or with other
    /// curves, or laid out by column or by row.
    /// </summary>
    public static string AlternateCurves
    {
      get { return "ALTERNATE_CURVES"; }
    }
    public static string AlternateWithX
    {
      get { return "ALTERNATE_WITH_X"; }
    }
    public static string AlternateWithY
    {
      get { return "ALTERNATE_WITH_Y"; }
    }
    public static string ColumnDir
    {
      get { return "COLUMN_DIR"; }
    }
    public static string RowDir
    {
      get { return "ROW_DIR"; }
    }
    /// <summary>
    /// Address types: DIRECT means the value sits at the address, while PBYTE, PWORD and PLONG mean
    /// the address holds a pointer of 1, 2 or 4 bytes.
    /// </summary>
    public static string Direct
    {
      get { return "DIRECT"; }
    }
    public static string PWord
    {
      get { return "PWORD"; }
    }
    public static string PLong
    {
      get { return "PLONG"; }
    }
    public static string PByte
    {
      get { return "PBYTE"; }
    }
    public static string DepositPrefix
    {
      get { return "VECTOR_RL"; }
    }

    /// <summary>
    /// NO_COMPU_METHOD is the A2L name for an object whose raw value needs no conversion.
    /// </summary>
    public static string NoConversionMethod
    {
      get { return "NO_COMPU_METHOD"; }
    }
    public static string NumberOfValueTriplesComment
    {
      get { return "# of Value Triples"; }
    }
    public static string NumberOfValuePairsComment
    {
      get { return "# of Value Pairs"; }
    }
    public static string CompuTabEntryComment
    {
      get { return "Table Entry"; }
    }
    public static string CompuTabNameComment
    {
      get { return "Compu Tab Name"; }
    }
    public static string CompuRationalCoeffsComment
    {
      get { return "Coeffs"; }
    }
    public static string CompuRationalCoeffsLinearComment
    {
      get { return "CoeffsLinear"; }
    }

    /// <summary>
    /// Conversion types: IDENTICAL keeps the raw value, FORM uses a formula, LINEAR a*x+b, RAT_FUNC
    /// a rational function, TAB_INTP and TAB_NOINTP value tables with and without interpolation,
    /// TAB_VERB a text table.
    /// </summary>
    public static string CompuMethodIdentical
    {
      get { return "IDENTICAL"; }
    }
    public static string CompuMethodForm
    {
      get { return "FORM"; }
    }
    public static string CompuMethodLinear
    {
      get { return "LINEAR"; }
    }
    public static string CompuMethodRatFunc
    {
      get { return "RAT_FUNC"; }
    }
    public static string CompuMethodTabIntp
    {
      get { return "TAB_INTP"; }
    }
    public static string CompuMethodTabNoIntp
    {
      get { return "TAB_NOINTP"; }
    }
    public static string CompuMethodTabVerb
    {
      get { return "TAB_VERB"; }
    }
    public static string CompuMethodConversionComment
    {
      get { return "Conversion"; }
    }
    public static string CompuTabConversionComment
    {
      get { return "Conversion"; }
    }

    public static string DisplayFormatComment
    {
      get { return "Format String"; }
    }
    /// <summary>
    /// In A2L format notation %10.1 means a total width of 10 characters with 1 digit after the
    /// decimal point, so 3.14159 is shown as 3.1 padded to width 10.
    /// </summary>
    public static string DisplayFormatDefaultString
    {
      get { return "%10.1"; }
    }
    public static string CompuMethodDefaultString
    {
      get { return ""; }
    }
    public static string CompuMethodUnitComment
    {
      get { return "Unit"; }
    }
    public static string ReadWriteComment
    {
      get { return "Item is writable"; }
    }
    public static string DefaultEcuAddress
    {
      get { return "0x00000000"; }
    }
    /// <summary>
    /// The Event labels cover short and long name, channel number, direction, DAQ list limit, cycle
    /// time, time unit and priority, each with distinct text.
    /// </summary>
    public static string EventShortNameComment
    {
      get { return "Event Short Name"; }
    }
    public static string EventLongNameComment
    {
      get { return "Event Long Name"; }
    }
    public static string EventChannelNumberComment
    {
      get { return "Event Channel Number"; }
    }
    public static string EventDirectionComment
    {
      get { return "Event Direction"; }
    }
    public static string EventMaxDaqListComment
    {
      get { return "Event Max DAQ List"; }
    }
    public static string EventTimeCycleComment
    {
      get { return "Event Time Cycle"; }
    }
    public static string EventTimeUnitComment
    {
      get { return "Event Time Unit"; }
    }
    public static string EventPriorityComment
    {
      get { return "Event Priority"; }
    }
    /// <summary>
    /// All three section labels return Proprietary; as separate properties each can be given
    /// different text.
    /// </summary>
    public static string BeginSectionComment
    {
      get { return "Proprietary"; }
    }
    public static string SectionElementComment
    {
      get { return "Proprietary"; }
    }
    public static string EndSectionComment
    {
      get { return "Proprietary"; }
    }
  }
}
