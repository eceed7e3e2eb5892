/*
 * Builds departure-control texts for each enabled language from the DaDepartureControl rows when
 * constructed, then sends them to the module as one start call, one data call per language and
 * text, and one end call. Building in the constructor lets GetStepCount give the total before
 * Execute runs, and _stepProgress rises by one per call for the order's progress.
 */
using System;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
  internal class WriteDepartureControlTexts : OrderPart
  {
    private readonly MekmDataSetDa.DataSetDa.DaUpdateRow _daUpdateRow;
    private readonly MekmDataSetDa.DataSetDa.DaDepartureControlDataTable _daDepartureControlDataTable;

    private readonly AkTextCollection _textCollection;
    private int _stepProgress;

    public WriteDepartureControlTexts(DataSetDa.DaUpdateRow daUpdateRow, DataSetDa.DaDepartureControlDataTable daDepartureControlDataTable) : base(OrderTypes.DepartureControl)
    {
      this._daUpdateRow = daUpdateRow;
      this._daDepartureControlDataTable = daDepartureControlDataTable;

      _textCollection = PrepareTextCollection();
    }

    public override void Execute()
    {
      // The CRC of the full collection goes with the start call, along with the language count,
      // the text count and DepartureControlCount.
      string crc = _textCollection.CalculateCrc();
      
      Connection.AccAkTextStartReceive(crc, (byte)_textCollection.Languages.Count, (byte) _daDepartureControlDataTable.Count, _daUpdateRow.DepartureControlCount);
      _stepProgress++;

      for(int i = 0; i < _textCollection.Languages.Count; ++i)
      {
        AkLanguage currentLanguage = _textCollection.Languages[i];

        for(int j = 0;j < currentLanguage.AkTextData.Count; ++j)
        {
          AkTextData currentData = currentLanguage.AkTextData[j];

          // Indexes are 1-based positions in the collection, not language bits: with Languages
          // 0101 the language from bit 2 is sent as language 2.
          Connection.AccAkTextData((byte)(i + 1), (byte)(j + 1),currentData);
          _stepProgress++;
        }
      }

      Connection.AccAkTextEndReceive();
      _stepProgress++;
    }

    private AkTextCollection PrepareTextCollection()
    {
      AkTextCollection retval = new AkTextCollection();

      // Only the four low bits of Languages are read; bit i selects the Text, Positiv and Negativ
      // columns numbered i+1.
      for(byte i = 0;i < 4; ++i)
      {
        if (((_daUpdateRow.Languages & (1 << i))) > 0)
        {
          AkLanguage akLanguage = new AkLanguage();

          for(byte j = 0; j < _daDepartureControlDataTable.Count; ++j)
          {
            DataSetDa.DaDepartureControlRow row = _daDepartureControlDataTable[j];

            // ReSharper disable SwitchStatementMissingSomeCases
            string questionText = i switch
                     {
                       3 => row.Text4,
                       2 => row.Text3,
                       1 => row.Text2,
                       0 => row.Text1,
                       _ => null
                     };

            string yesText = i switch
                  {
                    3 => row.Positiv4,
                    2 => row.Positiv3,
                    1 => row.Positiv2,
                    0 => row.Positiv1,
                    _ => null
                  };

            string noText = i switch
              {
                3 => row.Negativ4,
                2 => row.Negativ3,
                1 => row.Negativ2,
                0 => row.Negativ1,
                _ => null
              };
            // ReSharper restore SwitchStatementMissingSomeCases

            byte resultMode = 0;
            // IsVital is the only result mode flag set; other rows get 0.
            if(row.Vital)
            {
              resultMode |= (byte)ResultModes.IsVital;
            }

            akLanguage.AkTextData.Add(new AkTextData
            {
              MekmTextId = row.TextNr,
              QuestionText = questionText,
              NoText = noText,
              YesText = yesText,
              ButtonMode = row.ButtonOrder,
              ResultMode = resultMode
            });
          }

          retval.Languages.Add(akLanguage);
        }
      }


      return retval;
    }

    public override int GetStepProgress()
    {
      return _stepProgress;
    }

    public override int GetStepCount()
    {
      // One start and one end call plus one per language and text: two languages with three rows
      // give 2 + 6 = 8, matching the final _stepProgress.
      return 2 + _textCollection.Languages.Count * _daDepartureControlDataTable.Count;
    }
  }
}
