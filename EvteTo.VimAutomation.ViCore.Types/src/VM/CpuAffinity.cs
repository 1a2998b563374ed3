using System;
namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// Represent CPU affinity
   /// </summary>
   [Flags]
   public enum CpuAffinity : ulong
	{
      /// <summary>
      /// There is no CPU affinity, which means the ESX/ESXi host
      /// has complete control of assignment of virtual machines to 
      /// physical CPUs.
      /// </summary>
      NoAffinity = 0,
      /// <summary>
      /// Represents CPU core #0
      /// </summary>
      Cpu0 = 1 << 0, 
      /// <summary>
      /// Represents CPU core #1
      /// </summary>
      Cpu1 = 1 << 1, 
      /// <summary>
      /// Represents CPU core #2
      /// </summary>
      Cpu2 = 1 << 2, 
      /// <summary>
      /// Represents CPU core #3
      /// </summary>
      Cpu3 = 1 << 3, 
      /// <summary>
      /// Represents CPU core #4
      /// </summary>
      Cpu4 = 1 << 4, 
      /// <summary>
      /// Represents CPU core #5
      /// </summary>
      Cpu5 = 1 << 5, 
      /// <summary>
      /// Represents CPU core #6
      /// </summary>
      Cpu6 = 1 << 6, 
      /// <summary>
      /// Represents CPU core #7
      /// </summary>
      Cpu7 = 1 << 7, 
      /// <summary>
      /// Represents CPU core #8
      /// </summary>
      Cpu8 = 1 << 8, 
      /// <summary>
      /// Represents CPU core #9
      /// </summary>
      Cpu9 = 1 << 9, 
      /// <summary>
      /// Represents CPU core #10
      /// </summary>
      Cpu10 = 1 << 10, 
      /// <summary>
      /// Represents CPU core #11
      /// </summary>
      Cpu11 = 1 << 11, 
      /// <summary>
      /// Represents CPU core #12
      /// </summary>
      Cpu12 = 1 << 12, 
      /// <summary>
      /// Represents CPU core #13
      /// </summary>
      Cpu13 = 1 << 13, 
      /// <summary>
      /// Represents CPU core #14
      /// </summary>
      Cpu14 = 1 << 14, 
      /// <summary>
      /// Represents CPU core #15
      /// </summary>
      Cpu15 = 1 << 15, 
      /// <summary>
      /// Represents CPU core #16
      /// </summary>
      Cpu16 = 1 << 16, 
      /// <summary>
      /// Represents CPU core #17
      /// </summary>
      Cpu17 = 1 << 17, 
      /// <summary>
      /// Represents CPU core #18
      /// </summary>
      Cpu18 = 1 << 18, 
      /// <summary>
      /// Represents CPU core #19
      /// </summary>
      Cpu19 = 1 << 19, 
      /// <summary>
      /// Represents CPU core #20
      /// </summary>
      Cpu20 = 1 << 20, 
      /// <summary>
      /// Represents CPU core #21
      /// </summary>
      Cpu21 = 1 << 21, 
      /// <summary>
      /// Represents CPU core #22
      /// </summary>
      Cpu22 = 1 << 22, 
      /// <summary>
      /// Represents CPU core #23
      /// </summary>
      Cpu23 = 1 << 23, 
      /// <summary>
      /// Represents CPU core #24
      /// </summary>
      Cpu24 = 1 << 24, 
      /// <summary>
      /// Represents CPU core #25
      /// </summary>
      Cpu25 = 1 << 25, 
      /// <summary>
      /// Represents CPU core #26
      /// </summary>
      Cpu26 = 1 << 26, 
      /// <summary>
      /// Represents CPU core #27
      /// </summary>
      Cpu27 = 1 << 27, 
      /// <summary>
      /// Represents CPU core #28
      /// </summary>
      Cpu28 = 1 << 28, 
      /// <summary>
      /// Represents CPU core #29
      /// </summary>
      Cpu29 = 1 << 29, 
      /// <summary>
      /// Represents CPU core #30
      /// </summary>
      Cpu30 = 1 << 30, 
      /// <summary>
      /// Represents CPU core #31
      /// </summary>
      Cpu31 = (ulong)1 << 31,
      /// <summary>
      /// Represents CPU core #32
      /// </summary>
      Cpu32 = (ulong)1 << 32,
      /// <summary>
      /// Represents CPU core #33
      /// </summary>
      Cpu33 = (ulong)1 << 33,
      /// <summary>
      /// Represents CPU core #34
      /// </summary>
      Cpu34 = (ulong)1 << 34,
      /// <summary>
      /// Represents CPU core #35
      /// </summary>
      Cpu35 = (ulong)1 << 35,
      /// <summary>
      /// Represents CPU core #36
      /// </summary>
      Cpu36 = (ulong)1 << 36,
      /// <summary>
      /// Represents CPU core #37
      /// </summary>
      Cpu37 = (ulong)1 << 37,
      /// <summary>
      /// Represents CPU core #38
      /// </summary>
      Cpu38 = (ulong)1 << 38,
      /// <summary>
      /// Represents CPU core #39
      /// </summary>
      Cpu39 = (ulong)1 << 39,
      /// <summary>
      /// Represents CPU core #40
      /// </summary>
      Cpu40 = (ulong)1 << 40,
      /// <summary>
      /// Represents CPU core #41
      /// </summary>
      Cpu41 = (ulong)1 << 41,
      /// <summary>
      /// Represents CPU core #42
      /// </summary>
      Cpu42 = (ulong)1 << 42,
      /// <summary>
      /// Represents CPU core #43
      /// </summary>
      Cpu43 = (ulong)1 << 43,
      /// <summary>
      /// Represents CPU core #44
      /// </summary>
      Cpu44 = (ulong)1 << 44,
      /// <summary>
      /// Represents CPU core #45
      /// </summary>
      Cpu45 = (ulong)1 << 45,
      /// <summary>
      /// Represents CPU core #46
      /// </summary>
      Cpu46 = (ulong)1 << 46,
      /// <summary>
      /// Represents CPU core #47
      /// </summary>
      Cpu47 = (ulong)1 << 47,
      /// <summary>
      /// Represents CPU core #48
      /// </summary>
      Cpu48 = (ulong)1 << 48, 
      /// <summary>
      /// Represents CPU core #49
      /// </summary>
      Cpu49 = (ulong)1 << 49,
      /// <summary>
      /// Represents CPU core #50
      /// </summary>
      Cpu50 = (ulong)1 << 50,
      /// <summary>
      /// Represents CPU core #51
      /// </summary>
      Cpu51 = (ulong)1 << 51,
      /// <summary>
      /// Represents CPU core #52
      /// </summary>
      Cpu52 = (ulong)1 << 52,
      /// <summary>
      /// Represents CPU core #53
      /// </summary>
      Cpu53 = (ulong)1 << 53,
      /// <summary>
      /// Represents CPU core #54
      /// </summary>
      Cpu54 = (ulong)1 << 54,
      /// <summary>
      /// Represents CPU core #55
      /// </summary>
      Cpu55 = (ulong)1 << 55,
      /// <summary>
      /// Represents CPU core #56
      /// </summary>
      Cpu56 = (ulong)1 << 56,
      /// <summary>
      /// Represents CPU core #57
      /// </summary>
      Cpu57 = (ulong)1 << 57,
      /// <summary>
      /// Represents CPU core #58
      /// </summary>
      Cpu58 = (ulong)1 << 58,
      /// <summary>
      /// Represents CPU core #59
      /// </summary>
      Cpu59 = (ulong)1 << 59,
      /// <summary>
      /// Represents CPU core #60
      /// </summary>
      Cpu60 = (ulong)1 << 60,
      /// <summary>
      /// Represents CPU core #61
      /// </summary>
      Cpu61 = (ulong)1 << 61,
      /// <summary>
      /// Represents CPU core #62
      /// </summary>
      Cpu62 = (ulong)1 << 62,
      /// <summary>
      /// Represents CPU core #63
      /// </summary>
      Cpu63 = (ulong)1 << 63,
   }
}
