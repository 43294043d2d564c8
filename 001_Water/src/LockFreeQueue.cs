using System.Threading;


public class LockFreeQueue<T>
{
    public volatile int head;
    public volatile int tail;
    public T[] items;
    private int capacity;

    public LockFreeQueue() : this(64)
    {
    }

    public LockFreeQueue(int count)
    {
        items = new T[count];
        tail = head = 0;
        capacity = count;
    }

    public int Count
    {
        get { return tail - head; }
    }

    public bool IsEmpty()
    {
        return head == tail;
    }

    public void Clear()
    {
        head = tail = 0;
    }

    private bool IsFull()
    {
        return tail - head >= capacity;
    }


    public void Enqueue(T item)
    {
        while (IsFull())
        {
            Thread.Sleep(1);
        }

        // Head and tail only grow, and the slot is the index modulo capacity, so tail 70 with
        // capacity 64 writes slot 6. Past int.MaxValue the counters wrap negative; read unsigned,
        // the slot stays in range, and runs on without a jump when capacity is a power of two.
        int n = (int)((uint)tail % (uint)capacity);
        items[n] = item;
        ++tail;
    }

    public T Dequeue()
    {
        // An empty queue returns default(T), which looks the same as a stored default value.
        if (IsEmpty())
        {
            return default(T);
        }

        int n = (int)((uint)head % (uint)capacity);
        T result = items[n];
        ++head;
        return result;
    }
}
