/*
 * Declares the shared vocabulary for statistical studies. It holds enumerations naming
 * single-series analyses, multi-series analyses, tests, distribution formulas, box-plot series,
 * stripe placement, study groups and study kinds. It also holds a one-argument formula delegate, a
 * change-event delegate and the IStudy contract for painting and labelling a study. None of it
 * holds state or logic. Each enum member carries an explicit int value counting up from 0 in
 * declaration order, so reordering members keeps their numbers, while editing a value changes what
 * any stored or compared number means.
 */
namespace DravoTec.WinForms.Statistical {
  using SysaVo.WinForms.Internal;
  using System;
  using System.ComponentModel.Design;
  using System.Drawing;
  using System.Drawing.Design;
  using System.Runtime;
  using System.Windows.Forms;
  
  
  /// <summary>
  /// Values run from 0 through 44 with no gaps, so a new member appended as 45 leaves every
  /// existing number unchanged.
  /// </summary>
  public enum Analysis : int {
    
    N = 0,
    
    Min = 1,
    
    Max = 2,
    
    Sum = 3,
    
    Median = 4,
    
    Mean = 5,
    
    Mode = 6,
    
    Variance = 7,
    
    StandardDeviation = 8,
    
    CoefficientOfVariation = 9,
    
    StandardError = 10,
    
    LowerQuartile = 11,
    
    UpperQuartile = 12,
    
    IQR = 13,
    
    Skewness = 14,
    
    Range = 15,
    
    Kurtosis = 16,
    
    Covariance = 17,
    
    PearsonCorrelationCoefficient = 18,
    
    LinearRegressionM = 19,
    
    LinearRegressionB = 20,
    
    CoefficientOfDetermination = 21,
    
    StandardErrorOfEstimate = 22,
    
    SSR = 23,
    
    SSE = 24,
    
    SST = 25,
    
    MSR = 26,
    
    MSE = 27,
    
    LinearRegressionT = 28,
    
    LinearRegressionF = 29,
    
    RegressionLine = 30,
    
    ZScores = 31,
    
    ErrorBars = 32,
    
    Lowess = 33,
    
    Sigma3 = 34,
    
    Sigma2 = 35,
    
    Sigma1 = 36,
    
    Usl = 37,
    
    Lsl = 38,
    
    Ppk = 39,
    
    Pp = 40,
    
    Cpk = 41,
    
    Cp = 42,
    
    Weco = 43,
    
    PolynomialRegression = 44,
  }
  
  public enum AnalysisMulti : int {
    
    EqualVariancesZ = 0,
    
    PooledEstimator = 1,
    
    SameVariancesT = 2,
    
    SameVariancesDF = 3,
    
    DifferentVariancesT = 4,
    
    DifferentVariancesDF = 5,
    
    MatchedSamplesT = 6,
    
    MatchedSamplesDF = 7,
    
    VariaceRatio = 8,
    
    DFNumerator = 9,
    
    DFDenominator = 10,
    
    AnovaMSTR = 11,
    
    AnovaSSTR = 12,
    
    AnovaSSE = 13,
    
    AnovaSST = 14,
    
    AnovaMSE = 15,
    
    AnovaDFNumerator = 16,
    
    AnovaDFDenominator = 17,
    
    AnovaDFTotal = 18,
    
    AnovaF = 19,
    
    AverageRange = 20,
    
    OverallMean = 21,
    
    SampleSize = 22,
    
    OverallMin = 23,
    
    OverallMax = 24,
  }
  
  /// <summary>
  /// Members 0 to 4 follow the low-to-high order of their names, from the low whisker through the
  /// box and median to the high whisker, with OutLiers after them at 5.
  /// </summary>
  public enum BoxPlotSeries : int {
    
    LowWhisker = 0,
    
    LowBox = 1,
    
    Median = 2,
    
    HighBox = 3,
    
    HighWhisker = 4,
    
    OutLiers = 5,
  }
  
  public enum DistributionFormula : int {
    
    Normal = 0,
    
    T = 1,
    
    F = 2,
    
    ChiSquare = 3,
    
    CumulativeNormal = 4,
    
    CumulativeT = 5,
    
    CumulativeF = 6,
    
    CumulativeChiSquare = 7,
    
    InverseCumulativeNormal = 8,
    
    InverseCumulativeT = 9,
    
    InverseCumulativeF = 10,
    
    InverseCumulativeChiSquare = 11,
    
    Custom = 12,
  }
  
  /// <summary>
  /// Maps one double to one double, so any method or lambda of that shape, such as Math.Sqrt, can
  /// be passed.
  /// </summary>
  public delegate double FormulaDelegate(double x);
  
  /// <summary>
  /// Indented, Bold and Visible can be set through this contract, but Interactive, Text and Color
  /// are read-only here, so a caller holding only an IStudy cannot change them. GetValue takes a
  /// series index and returns text. PaintBefore and PaintAfter take the same graphics, rectangle,
  /// printing flag and two log arguments.
  /// </summary>
  public interface IStudy {
    
    bool Indented {
      get;
      set;
    }
    
    bool Bold {
      get;
      set;
    }
    
    bool Interactive {
      get;
    }
    
    bool Visible {
      get;
      set;
    }
    
    string Text {
      get;
    }
    
    Color Color {
      get;
    }
    
    string GetValue(int series);
    
    bool PaintBefore(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY);
    
    bool PaintAfter(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY);
  }
  
  public enum StatisticsCommandId : int {
    
    LegendBox = 0,
  }
  
  public enum StripeType : int {
    
    Middle = 0,
    
    Under = 1,
    
    Over = 2,
  }
  
  /// <summary>
  /// Matches the standard .NET event shape of a sender plus an argument object.
  /// </summary>
  public delegate void StudyChangedEventHandler(object sender, StudyChangedEventArgs e);
  
  public enum StudyGroup : int {
    
    CentralTendencyMean = 0,
    
    CentralTendencyMedian = 1,
    
    XYCorrelation = 2,
    
    TwoPopulations = 3,
    
    MatchedPopulations = 4,
    
    Anova = 5,
    
    Spc = 6,
  }
  
  public enum StudyType : int {
    
    Analysis = 0,
    
    Test = 1,
    
    AnalysisMulti = 2,
    
    TestMulti = 3,
    
    Distribution = 4,
    
    Custom = 5,
  }
  
  public enum Test : int {
    
    RegressionTTest = 0,
    
    RegressionFTest = 1,
    
    Weco = 2,
  }
  
  public enum TestMulti : int {
    
    TTestMeans = 0,
    
    TTestEqualVariances = 1,
    
    TTestDifferentVariances = 2,
    
    TTestMatched = 3,
    
    FTestEqual = 4,
    
    FTestGreater = 5,
    
    AnovaF = 6,
  }
}
