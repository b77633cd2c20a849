using System.Collections.Generic;

namespace TransactionsController.Classes
{
    public class SpJob
    {
        public RunningMethod RunningMethod = RunningMethod.ByTimer;
        /// <summary>
        /// Null leaves the start and stop bounds unset.
        /// </summary>
        public int? StartAt = null;
        public int? StopAt = null;
        public string TextOption1 = "";
        public string JopID = "";

        public DurationType DurationType = DurationType.None;
        public int DurationLength = 0;
        /// <summary>
        /// The range of valid values is only the two documented below. Other values are not checked
        /// here.
        /// </summary>
        public int JobType = 0;
        //0 when finish moodule
        //1 for moove from one location to another
        

        //این دوتا پراپرتی آن فایل یا ددتابیسی را مشخص می کنند که قرار است جاب بر روی آن عمل کند
        public string Name = "";
        /// <summary>
        /// The name the job acts on is kept next to the database name. Both point at the file or
        /// database the job targets.
        /// </summary>
        public string DBName = "";//if SQL mode is null

        //این دوتا پراپرتی برای OpenConnection است که باید رشته انلاین باشد اگر ضروری باشد
        public string ConnectionString = "";







        public bool Stopped = false;
        public bool Accepted = true;   // پس از برگشت از بازخوانی 
        public int SourceType = 0;//0 for any and 1 for DataSource
        public int DataType = 0;//0 for ===ج 1 for like 2 for <= === 3 for >=
        public string Command = "";


        // بررسی  این لیست که استات مربوط به زیر جاب خود را گردآوری می کند
        public List<SpJob> Items;

        public SpJob()//مقدار دیفالت این کلاس
        {

        }

        public void AddJob(SpJob Jp)
        {
            // The list is created lazily on the first sub-job. Duplicates and nulls are added as
            // given.
            if (Items == null)
                Items = new List<SpJob>();
            Items.Add(Jp);
        }

    }
}
