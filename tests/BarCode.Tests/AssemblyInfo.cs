using Xunit;

// 主窗口和画板是全局状态，测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]
