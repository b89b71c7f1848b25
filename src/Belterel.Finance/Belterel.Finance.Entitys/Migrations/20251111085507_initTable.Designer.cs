using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Belterel.Finance.Entitys;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    [DbContext(typeof(FinanceDbContext))]
    [Migration("20251111085507_initTable")]
    partial class initTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0");

            modelBuilder.Entity("Belterel.Finance.Entitys.T_App_Sys_Fun", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ClientId")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("Data")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("RootId")
                    .IsRequired()
                    .HasColumnType("nvarchar(450)");

                b.HasKey("Id");

                b.ToTable("App_Sys_Fun", "Belterel.Finance");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_App_Sys_Fun_Secret", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<bool>("Enabled")
                    .HasColumnType("bit");

                b.Property<string>("RootId")
                    .IsRequired()
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("Scope")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("Secret")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.ToTable("App_Sys_Fun_Secret", "Belterel.Finance");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_App_Sys_Fun_Snapshot", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("CallBy")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<DateTime>("CallTime")
                    .HasColumnType("datetime2");

                b.Property<string>("Content")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("RootId")
                    .IsRequired()
                    .HasColumnType("nvarchar(450)");

                b.HasKey("Id");

                b.ToTable("App_Sys_Fun_Snapshot", "Belterel.Finance");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_App_Sys_Fun_Trigger", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<bool>("Enabled")
                    .HasColumnType("bit");

                b.Property<DateTime>("LastTime")
                    .HasColumnType("datetime2");

                b.Property<int>("Offset")
                    .HasColumnType("int");

                b.Property<string>("RootId")
                    .IsRequired()
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("Way")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("App_Sys_Fun_Trigger", "Belterel.Finance");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Account_Info", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<DateTime?>("ActiveDate")
                    .HasColumnType("datetime2");

                b.Property<int>("ApplyVolume")
                    .HasColumnType("int");

                b.Property<int>("ApplyVolume15")
                    .HasColumnType("int");

                b.Property<int>("ApplyVolume30")
                    .HasColumnType("int");

                b.Property<int>("ApplyVolumeMonth")
                    .HasColumnType("int");

                b.Property<int>("ApplyVolumeWeek")
                    .HasColumnType("int");

                b.Property<decimal>("AverageCost")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AverageCost15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AverageCost30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AverageCostMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AverageCostWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AveragePrice")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AveragePrice15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AveragePrice30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AveragePriceMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("AveragePriceWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<DateTime?>("CancelDate")
                    .HasColumnType("datetime2");

                b.Property<int>("CancelVolume")
                    .HasColumnType("int");

                b.Property<int>("CancelVolume15")
                    .HasColumnType("int");

                b.Property<int>("CancelVolume30")
                    .HasColumnType("int");

                b.Property<int>("CancelVolumeMonth")
                    .HasColumnType("int");

                b.Property<int>("CancelVolumeWeek")
                    .HasColumnType("int");

                b.Property<decimal>("ClearCost")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("ClearCost15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("ClearCost30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("ClearCostMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("ClearCostWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<DateTime?>("CommitDate")
                    .HasColumnType("datetime2");

                b.Property<int>("DealVolume")
                    .HasColumnType("int");

                b.Property<int>("DealVolume15")
                    .HasColumnType("int");

                b.Property<int>("DealVolume30")
                    .HasColumnType("int");

                b.Property<int>("DealVolumeMonth")
                    .HasColumnType("int");

                b.Property<int>("DealVolumeWeek")
                    .HasColumnType("int");

                b.Property<decimal>("Ear")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("Ear15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("Ear30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("EarMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("EarWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<string>("ForCode")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("ForName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("ForSrc")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<decimal>("HoldPosition")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("HoldPosition15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("HoldPosition30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("HoldPositionMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("HoldPositionWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<int>("QuoteVolume")
                    .HasColumnType("int");

                b.Property<int>("QuoteVolume15")
                    .HasColumnType("int");

                b.Property<int>("QuoteVolume30")
                    .HasColumnType("int");

                b.Property<int>("QuoteVolumeMonth")
                    .HasColumnType("int");

                b.Property<int>("QuoteVolumeWeek")
                    .HasColumnType("int");

                b.Property<decimal>("RateROI")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateROI15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateROI30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateROIMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateROIWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateRP")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateRP15")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateRP30")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateRPMonth")
                    .HasColumnType("decimal(18,6)");

                b.Property<decimal>("RateRPWeek")
                    .HasColumnType("decimal(18,6)");

                b.Property<int>("State")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ForCode", "ForSrc", "ActiveDate")
                    .IsUnique()
                    .HasDatabaseName("IX_Finance_Account_Info_CodeSrcDate");

                b.ToTable("Finance_Account_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("供求指数表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Derivative_Info", b =>
            {
                b.Property<int>("IDPK")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IDPK"), 0L, 1);

                b.Property<int>("AccNet")
                    .HasColumnType("int");

                b.Property<int>("Acc_Dep_2_PLP")
                    .HasColumnType("int");

                b.Property<int>("Acc_Dep_2_PLR")
                    .HasColumnType("int");

                b.Property<int>("Acc_Dep_2_PUP")
                    .HasColumnType("int");

                b.Property<int>("Acc_Dep_2_PUR")
                    .HasColumnType("int");

                b.Property<DateTime>("AddTime")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("datetime2")
                    .HasDefaultValueSql("getdate()")
                    .HasComment("记录时间");

                b.Property<float>("AndRateBD")
                    .HasColumnType("real");

                b.Property<float>("AndRateBR")
                    .HasColumnType("real");

                b.Property<float>("AndRateCD")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("real")
                    .HasDefaultValueSql("((0.1))")
                    .HasComment("存量比长期开多");

                b.Property<float>("AndRateCR")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("real")
                    .HasDefaultValueSql("((0.1))")
                    .HasComment("存量比长期开空");

                b.Property<float>("AndRateR")
                    .HasColumnType("real");

                b.Property<int>("AvgVol")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("当前时间段内的意向平均成交量");

                b.Property<string>("DepsEnvi")
                    .HasColumnType("nvarchar(max)");

                b.Property<DateTime?>("EndAddTime")
                    .HasColumnType("datetime2");

                b.Property<string>("EndDate")
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("HoldDep")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("持仓差价");

                b.Property<int>("HoldDepLong")
                    .HasColumnType("int");

                b.Property<int>("HoldDepRetio")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-1000))")
                    .HasComment("总差价比");

                b.Property<int>("HoldDepShort")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-100))")
                    .HasComment("总体长期持仓差价值");

                b.Property<int>("HoldRetioLong")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("买卖量比");

                b.Property<int>("HoldRetioShort")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-100))")
                    .HasComment("总体中长期持仓差价比");

                b.Property<int>("HoldVolume")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((0))")
                    .HasComment("总体持仓存量(MCAP)");

                b.Property<int>("HoldVolume15")
                    .HasColumnType("int");

                b.Property<int>("HoldVolume30")
                    .HasColumnType("int");

                b.Property<int>("HoldVolumeDep")
                    .HasColumnType("int");

                b.Property<int>("HoldVolumeRetio")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((0))")
                    .HasComment("总体成交量比");

                b.Property<int>("LastVol")
                    .HasColumnType("int");

                b.Property<float>("LimitRetio")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("real")
                    .HasDefaultValueSql("((0))")
                    .HasComment("总体上下限差值比");

                b.Property<int>("LimitRetioLong")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-100))")
                    .HasComment("总体长期上下限差值比");

                b.Property<int>("LimitRetioShort")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-100))")
                    .HasComment("总体中长期上下限差值比");

                b.Property<DateTime?>("MaxDate")
                    .HasColumnType("datetime2")
                    .HasComment("所有数据中的最大日期");

                b.Property<DateTime?>("MinDate")
                    .HasColumnType("datetime2")
                    .HasComment("所有数据中的最小日期");

                b.Property<string>("RetioEnvi")
                    .HasColumnType("nvarchar(max)");

                b.Property<float>("RetioLimitCD")
                    .HasColumnType("real");

                b.Property<float>("RetioLimitCR")
                    .HasColumnType("real");

                b.Property<float>("RetioLimitD")
                    .HasColumnType("real");

                b.Property<float>("RetioLimitR")
                    .HasColumnType("real");

                b.Property<int>("RetioVol")
                    .HasColumnType("int");

                b.Property<float>("RetioVolLong")
                    .HasColumnType("real");

                b.Property<float>("RetioVolShort")
                    .HasColumnType("real");

                b.Property<int>("RiseDeclinePosLong")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-1000))")
                    .HasComment("涨跌总体阻力全比长");

                b.Property<int>("RiseDeclinePosShort")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-1000))")
                    .HasComment("涨跌总体阻力全比短");

                b.Property<int>("State")
                    .HasColumnType("int");

                b.Property<int>("VolNet")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((-100))")
                    .HasComment("净存量");

                b.HasKey("IDPK");

                b.ToTable("Finance_Derivative_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("供求指数表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", b =>
            {
                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("DBType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasComment("数据库标记");

                b.Property<string>("DataPk")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("nvarchar(450)")
                    .HasComputedColumnSql("CONVERT (varchar(10),[ExCode])+[ExchangeType]", true);

                b.Property<int>("Hold_CLOSE")
                    .HasColumnType("int");

                b.Property<int>("Hold_DELIVE")
                    .HasColumnType("int");

                b.Property<int>("Hold_OPEN")
                    .HasColumnType("int");

                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<decimal>("SP_Hold")
                    .HasColumnType("decimal(18,2)")
                    .HasComputedColumnSql("([Hold_OPEN]-[Hold_CLOSE]*(2)+[Hold_DELIVE])");

                b.Property<decimal>("SV_Hold")
                    .HasColumnType("decimal(18,2)")
                    .HasComputedColumnSql("([Hold_OPEN]-[Hold_CLOSE]*(2)+[Hold_DELIVE])");

                b.HasKey("ExCode", "ExchangeType");

                b.ToTable("Finance_KDJ_Exchange_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("本地期货日K线表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Hold", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("Closing")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((0))")
                    .HasComment("结算价");

                b.Property<int>("Code")
                    .HasColumnType("int");

                b.Property<int>("ContractID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("合约分类");

                b.Property<int>("DBType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("数据库标记");

                b.Property<DateTime>("Datetime")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("DeliveryDate")
                    .HasColumnType("datetime2")
                    .HasComment("交割日");

                b.Property<int>("HoldNumber")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("净持仓量");

                b.Property<int>("LastHoldNumber")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("预设的持仓量");

                b.Property<int>("State")
                    .HasColumnType("int");

                b.Property<int>("TotalDeliver")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("总交割仓单");

                b.Property<int>("TotalHolding")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("总持仓量");

                b.Property<int>("TotalNetHolding")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("总净持仓量");

                b.Property<int>("VolumeRate")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((0))")
                    .HasComment("量比");

                b.Property<int>("VolumeRate_C")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((0))")
                    .HasComment("持仓计量");

                b.HasKey("Id");

                b.HasIndex("Datetime")
                    .HasDatabaseName("K_DATE_2");

                b.HasIndex("ExCode", "ExchangeType", "Datetime")
                    .IsUnique()
                    .HasDatabaseName("n_index");

                b.ToTable("Finance_KDJ_Future_Hold", "Belterel.Finance", t =>
                    {
                        t.HasComment("期货持仓信息");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Info", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<decimal>("Close")
                    .HasColumnType("decimal(18,2)");

                b.Property<string>("ContTime")
                    .HasColumnType("nvarchar(10)");

                b.Property<int>("DBType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasComment("数据库标记");

                b.Property<DateTime>("Datetime")
                    .HasColumnType("datetime2")
                    .HasComment("日期");

                b.Property<decimal>("High")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("Low")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("Open")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("QK2")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("QV2")
                    .HasColumnType("decimal(18,2)");

                b.Property<int>("Time_Secound")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasComment("时间顺序号");

                b.Property<int>("Volume")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasComment("成交量");

                b.HasKey("Id");

                b.HasIndex("ExCode", "ExchangeType", "Datetime")
                    .IsUnique()
                    .HasDatabaseName("n_index");

                b.ToTable("Finance_KDJ_Future_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("本地期货日K线表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Match_Info", b =>
            {
                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("AccName")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)")
                    .HasComputedColumnSql("CONVERT([varchar](50),CONVERT(int,[ExCode])+[ExchangeType])", false)
                    .HasComment("科目");

                b.Property<int>("AccNo")
                    .HasColumnType("int")
                    .HasComment("科目编号");

                b.Property<string>("ExName")
                    .HasColumnType("nvarchar(450)");

                b.Property<byte>("Sequence")
                    .HasColumnType("tinyint");

                b.HasKey("ExCode", "ExchangeType");

                b.HasIndex("ExName");

                b.ToTable("Finance_KDJ_Future_Match_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("期货配置信息表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_TimeSharing_Info", b =>
            {
                b.Property<int>("ExCode")
                    .HasColumnType("int");

                b.Property<int>("ExchangeType")
                    .HasColumnType("int");

                b.Property<DateTime>("ContTime")
                    .HasColumnType("datetime2");

                b.Property<decimal>("Close")
                    .HasColumnType("decimal(18,2)");

                b.Property<int>("DBType")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasDefaultValueSql("((1))")
                    .HasComment("数据库标记");

                b.Property<decimal>("High")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("Low")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("Open")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("QK2")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("QV2")
                    .HasColumnType("decimal(18,2)");

                b.Property<string>("T_FINANCE_KDJ_EXCHANGE_INFOExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("T_FINANCE_KDJ_EXCHANGE_INFOExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("Time_Secound")
                    .HasColumnType("int");

                b.Property<int>("Volume")
                    .HasColumnType("int");

                b.HasKey("ExCode", "ExchangeType", "ContTime");

                b.HasIndex("T_FINANCE_KDJ_EXCHANGE_INFOExCode", "T_FINANCE_KDJ_EXCHANGE_INFOExchangeType")
                    .HasDatabaseName("IX_Finance_KDJ_Future_TimeSharing_Info_T_FINANCE_KDJ_EXCHANGE_~");

                b.ToTable("Finance_KDJ_Future_TimeSharing_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("本地期货实时信息表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_News_Info", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)")
                    .HasComment("唯一标识");

                b.Property<string>("Abstract")
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)")
                    .HasComment("摘要");

                b.Property<string>("Content")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)")
                    .HasComment("正文内容");

                b.Property<DateTime>("CreateTime")
                    .HasColumnType("datetime2")
                    .HasComment("创建时间");

                b.Property<string>("OutUrl")
                    .HasMaxLength(512)
                    .HasColumnType("nvarchar(512)")
                    .HasComment("外部链接");

                b.Property<string>("Source")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)")
                    .HasComment("来源");

                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)")
                    .HasComment("标题");

                b.HasKey("Id");

                b.ToTable("Finance_News_Info", "Belterel.Finance", t =>
                    {
                        t.HasComment("新闻表");
                    });
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Product_Exchange_Info", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ForCNName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ForCode")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("ForENName")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ForOPID")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ForTradeId")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<bool>("IsIndex")
                    .HasColumnType("bit");

                b.Property<bool>("IsMajor")
                    .HasColumnType("bit");

                b.Property<int>("State")
                    .HasColumnType("int");

                b.Property<string>("lb")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("ExCode", "ExchangeType")
                    .HasDatabaseName("IX_Finance_Product_Exchange_InfoEx");

                b.ToTable("Finance_Product_Exchange_Info");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Warehousereceipt_Info", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("Adduction")
                    .HasColumnType("int");

                b.Property<string>("CName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("CurrentValue")
                    .HasColumnType("int");

                b.Property<DateTime?>("DResult")
                    .HasColumnType("datetime2");

                b.Property<string>("ExCode")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ExchangeType")
                    .HasColumnType("nvarchar(450)");

                b.Property<string>("ForSrc")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<int>("LastValue")
                    .HasColumnType("int");

                b.Property<DateTime>("NewDate")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("OpenTime")
                    .HasColumnType("datetime2");

                b.Property<int>("Volume")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ExCode", "ExchangeType")
                    .HasDatabaseName("IX_Finance_Warehousereceipt_InfoEx");

                b.ToTable("Finance_Warehousereceipt_Info");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Product_Exchange_Info", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", null)
                    .WithMany("ExchangeInfos")
                    .HasForeignKey("ExCode", "ExchangeType");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Hold", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", null)
                    .WithMany("HoldInfo")
                    .HasForeignKey("ExCode", "ExchangeType")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Info", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", null)
                    .WithMany("FutureInfo")
                    .HasForeignKey("ExCode", "ExchangeType")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_Match_Info", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", "T_FINANCE_KDJ_EXCHANGE_INFO")
                    .WithMany()
                    .HasForeignKey("ExCode", "ExchangeType");

                b.Navigation("T_FINANCE_KDJ_EXCHANGE_INFO");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Future_TimeSharing_Info", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", null)
                    .WithMany("TimeSharingInfo")
                    .HasForeignKey("T_FINANCE_KDJ_EXCHANGE_INFOExCode", "T_FINANCE_KDJ_EXCHANGE_INFOExchangeType")
                    .OnDelete(DeleteBehavior.SetNull)
                    .HasConstraintName("FK_Finance_KDJ_Future_TimeSharing_Info_Finance_KDJ_Exchange_Inf~");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_Warehousereceipt_Info", b =>
            {
                b.HasOne("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", null)
                    .WithMany("ReceiptInfos")
                    .HasForeignKey("ExCode", "ExchangeType");
            });

            modelBuilder.Entity("Belterel.Finance.Entitys.T_Finance_KDJ_Exchange_Info", b =>
            {
                b.Navigation("ExchangeInfos");

                b.Navigation("ReceiptInfos");

                b.Navigation("FutureInfo");

                b.Navigation("HoldInfo");

                b.Navigation("TimeSharingInfo");
            });
#pragma warning restore 612, 618
        }
    }
}
